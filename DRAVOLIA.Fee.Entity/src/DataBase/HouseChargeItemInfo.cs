/*
 * Maps a per-house charge row in house_chargeitem_info. Each row is always tied to a house and a
 * village, and optionally to a charge item and a standard. Nullable dates cover calculation, the
 * billing cycle and the payment window. BuildingItemId and VillageItemId are plain Guid columns
 * with no navigation property.
 */
using DRAVOLIA.Fee.Entity.System;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 房屋对账单
    /// </summary>
    [Table("house_chargeitem_info")]
    public class HouseChargeItemInfo : RowVersion_DTO
    {
        /// <summary>
        /// 房屋
        /// </summary>
        [ForeignKey("HouseInfo")]
        public Guid HouseId { get; set; }
        /// <summary>
        /// 小区
        /// </summary>
        [ForeignKey("Village")]
        public Guid VillageId { get; set; }
        /// <summary>
        /// 费项
        /// </summary>
        [ForeignKey("ChargItem")]
        public Guid? ItemId { get; set; }
        /// <summary>
        /// 标准
        /// </summary>
        [ForeignKey("ChargStandard")]
        public Guid? StandardId { get; set; }
        /// <summary>
        /// 计费日期
        /// </summary>
        public DateTime? CalculationDate { get; set; }
        /// <summary>
        /// 滞纳金计算日
        /// 字典439C8DBD-F9F7-4EF2-BD79-A0CEA5233773
        /// </summary>
        public DateTime? CalculartorLateFeeDate { get; set; }
        /// <summary>
        /// 周期计费起始日
        /// </summary>
        public DateTime? CycleStartDate { get; set; }
        /// <summary>
        /// 周期计费截至日
        /// </summary>
        public DateTime? CycleEndDate { get; set; }
        /// <summary>
        /// 应缴日期起始日
        /// </summary>
        public DateTime? ShouldPayStartDate { get; set; }
        /// <summary>
        /// 应缴日期截至日
        /// </summary>
        public DateTime? ShouldPayEndDate { get; set; }
        /// <summary>
        /// 楼栋费用项目
        /// </summary>
        public Guid? BuildingItemId { get; set; }
        /// <summary>
        /// 小区费用项目
        /// </summary>
        public Guid? VillageItemId { get; set; }

        public DateTime? ChargStartTime { get; set; }
        /// <summary>
        /// Navigations are skipped by JSON. HouseInfo's own HouseChargeItemInfo collection points
        /// back here, so serializing both sides would run in a cycle.
        /// </summary>
        [JsonIgnore]
        public virtual Village Village { get; set; }
        [JsonIgnore]
        public virtual HouseInfo HouseInfo { get; set; }
        /// <summary>
        /// ItemId and StandardId are nullable, so these two navigations can be null even after
        /// loading.
        /// </summary>
        [JsonIgnore]
        public virtual ChargItem ChargItem { get; set; }
        [JsonIgnore]
        public virtual ChargStandard ChargStandard { get; set; }
    }
}
