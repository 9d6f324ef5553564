using DRAVOLIA.Fee.Entity.DataBase;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace DRAVOLIA.Fee.Entity
{
    /// <summary>
    /// F_关联项目
    /// </summary>
    public class FeeLogicRelation
    {
        /// <summary>
        /// 楼宇id
        /// </summary>
        public Guid VillageID { get; set; }
        /// <summary>
        /// 楼宇编号
        /// </summary>
        public string VillageNo { get; set; }
        /// <summary>
        /// 楼宇名称
        /// </summary>
        public string VillageName { get; set; }
        /// <summary>
        /// 栋座id
        /// </summary>
        public Guid BuildingID { get; set; }
        /// <summary>
        /// 栋座编号
        /// </summary>
        public string BuildingNo { get; set; }
        /// <summary>
        /// 栋座名称
        /// </summary>
        public string BuildingName { get; set; }
        /// <summary>
        /// 房间id
        /// </summary>
        public Guid HouseID { get; set; }
        /// <summary>
        /// 房号（房间号）
        /// </summary>
        public string HouseNo { get; set; }
        /// <summary>
        /// 户主名称
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 收费项目ID
        /// </summary>
        public Guid ItemID { get; set; }
        /// <summary>
        /// 收费项目编码
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 收费项目名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 计费周期
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 本期滞纳金
        /// </summary>
        public decimal LateFee { get; set; }
        /// <summary>
        /// 本期实收
        /// </summary>
        public decimal Payment { get; set; }
    }
}
