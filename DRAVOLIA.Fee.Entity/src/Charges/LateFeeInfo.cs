using System;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
namespace DRAVOLIA.Fee.Entity.Charges
{
    /// <summary>
    /// 实收资金滞纳金实体
    /// </summary>
    [Table("late_fee_info")]
    public class LateFeeInfo:RowVersion_DTO
    {
        /// <summary>
        /// 应收账单ID
        /// </summary>
        public Guid ReceivableID { get; set; }
        //出账日期
        public DateTime BuildDate { get; set; }
        /// <summary>
        /// 滞纳金金额
        /// </summary>
        public decimal? LateFee { get; set; }
        /// <summary>
        /// 小区id
        /// </summary>
        public Guid? VillageId { get; set; }
        /// <summary>
        /// 楼宇id
        /// </summary>
        public Guid? BuildingId { get; set; }
        /// <summary>
        /// 房屋ID
        /// </summary>
        public Guid? HouseId { get; set; }
        /// <summary>
        ///收费项目ID
        /// </summary>
        public Guid? ItemId { get; set; }
        /// <summary>
        /// 收费项目收费标准id
        /// </summary>
        public Guid? StandardId { get; set; }
    }
}
