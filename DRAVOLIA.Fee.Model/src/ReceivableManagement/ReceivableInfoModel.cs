using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// Per-receivable amounts. Adjustment, payment and refund each keep fee and late fee apart. All
    /// of them are non-nullable and default to 0.
    /// </summary>
    public class ReceivableInfoModel
    {
        /// <summary>
        /// 应收ID
        /// </summary>
        public Guid ReceivableId { get; set; }

        /// <summary>
        /// 调整ID
        /// </summary>
        public Guid? MainId { get; set; }
        /// <summary>
        /// 调整费用
        /// </summary>
        public decimal AdjustmentValue { get; set; }
        /// <summary>
        /// 调整滞纳金
        /// </summary>
        public decimal AdjustmentLateFee { get; set; }
        /// <summary>
        /// 实收
        /// </summary>
        public decimal Payment { get; set; }
        /// <summary>
        /// 实缴滞纳金
        /// </summary>
        public decimal LateFee { get; set; }
        /// <summary>
        /// 退费
        /// </summary>
        public decimal RefundMoney { get; set; }
        /// <summary>
        /// 退费滞纳金
        /// </summary>
        public decimal RefundLateFee { get; set; }
    }
}
