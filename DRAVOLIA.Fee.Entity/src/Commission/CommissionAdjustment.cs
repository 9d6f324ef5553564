using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.Commission
{
    /// <summary>
    /// 【佣金收费】应收调整审批
    /// </summary>
    [Table("commission_receivable_adjustment")]
    public class CommissionAdjustment : RowVersion_DTO
    {
        /// <summary>
        /// 小区ID
        /// </summary>
        [ForeignKey("Village")]
        public Guid? VillageId { get; set; }

        /// <summary>
        /// 项目ID
        /// </summary>
        [ForeignKey("ChargItem")]
        public Guid? ItemId { get; set; }

        /// <summary>
        /// 应收ID
        /// </summary>
        [ForeignKey("CommissionReceivable")]
        public Guid ReceivableId { get; set; }

        /// <summary>
        /// 发起人
        /// </summary>
        public string AdjustmentPerson { get; set; }

        /// <summary>
        /// 调整方式
        /// </summary>
        public EnumAdjustMode AdjustMode { get; set; }

        /// <summary>
        /// 调整金额
        /// </summary>
        public decimal? AdjustmentValue { get; set; }

        /// <summary>
        /// 调整账期（2018-01）
        /// </summary>
        public string AdjustCostPeriod { get; set; }

        /// <summary>
        /// 调整时间
        /// </summary>
        public DateTime? AdjustTime { get; set; }

        /// <summary>
        /// 应用账期（2018-01）
        /// </summary>
        public string PassCostPeriod { get; set; }

        /// <summary>
        /// 应用时间（2018-01-01）
        /// </summary>
        public DateTime? PassTime { get; set; }

        /// <summary>
        /// 审批人
        /// </summary>
        public string ReviewPersion { get; set; }

        /// <summary>
        /// 审批状态
        /// </summary>
        public EnumReviewStatus ReviewStatus { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        #region 实体
        /// <summary>
        /// AdjustCostPeriod is the period the adjustment was raised in, and PassCostPeriod is the
        /// period it takes effect; both use the "2018-01" text form.
        /// </summary>
        [JsonIgnore]
        public virtual ChargItem ChargItem { get; set; }
        [JsonIgnore]
        public virtual Village Village { get; set; }
        /// <summary>
        /// ReceivableId is non-nullable, so an adjustment cannot exist without the receivable it
        /// changes.
        /// </summary>
        [JsonIgnore]
        public virtual CommissionReceivable CommissionReceivable { get; set; }
        #endregion
    }
}
