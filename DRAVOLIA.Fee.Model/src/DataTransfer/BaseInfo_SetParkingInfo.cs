using System;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// 初始化推送类
    /// </summary>
    public class BaseInfo_SetParkingInfo
    {
        /// <summary>
        /// 车位编号[Guid]
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid ID { get; set; }

        /// <summary>
        /// 车位ID
        /// </summary>
        public string ParkingID { get; set; }

        /// <summary>
        /// 专属房屋ID
        /// </summary>
        public string HouseID { get; set; }

        /// <summary>
        /// 车位编码
        /// </summary>
        public string ParkingCode { get; set; }

        /// <summary>
        /// 车位面积
        /// </summary>
        public decimal? Area { get; set; }

        /// <summary>
        /// 车位位置
        /// </summary>
        public string ParkingPosition { get; set; }

        /// <summary>
        /// 车位属性编号
        /// </summary>
        public string ParkingPropertyCode { get; set; }

        /// <summary>
        /// 车卡号
        /// </summary>
        public string CarCardNo { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDeleted { get; set; }

        /// <summary>
        /// 车位推送状态
        /// </summary>
        public Int64? PushStatus { get; set; }

        /// <summary>
        /// 车位推送失败次数
        /// </summary>
        public int PushFailCount { get; set; }

        /// <summary>
        /// 车位编号
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string ParkingNo { get; set; }
    }
}
