using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 业主房屋关系
    /// </summary>
    public class OwnerHouseRelationModel
    {
        /// <summary>
        /// 房屋ID
        /// </summary>
        public Guid? HouseId { get; set; }

        /// <summary>
        /// 房屋号
        /// </summary>
        public string HouseNo { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid? VillageId { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 小区编号
        /// </summary>
        public string VillageNo { get; set; }

        /// <summary>
        /// 楼栋ID
        /// </summary>
        public Guid? BuildingId { get; set; }

        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }

        /// <summary>
        /// 楼栋编号
        /// </summary>
        public string BuildingNo { get; set; }

        /// <summary>
        /// 业主ID
        /// </summary>
        public Guid? OwnerId { get; set; }

        /// <summary>
        /// 业主名称
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 业主编号
        /// </summary>
        public string OwnerNo { get; set; }

        /// <summary>
        /// 入住状态
        /// </summary>
        public string InDate { get; set; }
    }
}
