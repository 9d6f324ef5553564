using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// Parking space row. Area is a non-nullable decimal, so a missing area reads as 0 instead of
    /// null. BulidNo and HouseCode are both described as building numbers, and nothing here ties
    /// them together.
    /// </summary>
    public class ParkingInfoModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        ///车位编号
        /// </summary>
        public string ParkingNo { get; set; }

        /// <summary>
        /// 面积
        /// </summary>
        public decimal Area { get; set; }

        /// <summary>
        /// 车位权属
        /// </summary>
        public string ParkingProperty { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 楼栋号
        /// </summary>
        public string BulidNo { get; set; }

        /// <summary>
        /// 房屋号
        /// </summary>
        public string HouseNo { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreatedTime { get; set; }

        /// <summary>
        /// 楼栋编号
        /// </summary>
        public string HouseCode { get; set; }
    }
}
