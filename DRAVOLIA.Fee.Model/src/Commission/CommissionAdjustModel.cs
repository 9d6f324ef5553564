using System;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Model.Commission
{
    /// <summary>
    /// Adjustment to a commission receivable. AdjustmentValue is nullable, so null means no value
    /// was entered. ReviewStatus is a non-nullable enum and defaults to the member whose value is
    /// 0.
    /// </summary>
    public class CommissionAdjustModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// ReceivableId
        /// </summary>
        public Guid ReceivableId { get; set; }

        /// <summary>
        /// 小区编号
        /// </summary>
        public Guid? VillageId { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 收费项编号
        /// </summary>
        public Guid? ItemId { get; set; }

        /// <summary>
        /// 收费项名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 账期
        /// </summary>
        public string RecCostPeriod { get; set; }

        /// <summary>
        /// 应收手续费
        /// </summary>
        public decimal Receivable { get; set; }

        /// <summary>
        /// 调整值
        /// </summary>
        public decimal? AdjustmentValue { get; set; }

        /// <summary>
        /// 调整日期
        /// </summary>
        public DateTime? AdjustmentTime { get; set; }

        /// <summary>
        /// 调整账期
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 发起调整人
        /// </summary>
        public string AdjustmentPerson { get; set; }

        /// <summary>
        /// 调整备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public EnumReviewStatus ReviewStatus { get; set; }

        /// <summary>
        /// 审核状态中文名
        /// </summary>
        public string ReviewStatusText { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public string ReviewPerson { get; set; }

        /// <summary>
        /// 通过账期
        /// </summary>
        public string PassCostPeriod { get; set; }

        /// <summary>
        /// 审核日期
        /// </summary>
        public DateTime? PassTime { get; set; }
    }
}
