using System;

namespace DRAVOLIA.Fee.Model.Commission
{
    /// <summary>
    /// Commission payment against one receivable. Payment is nullable, so sums need "?? 0";
    /// otherwise a single null makes the whole sum null.
    /// </summary>
    public class CommissionPaymentModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 应收记录id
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
        /// 开始日期
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// 截至日期
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 付款金额
        /// </summary>
        public decimal? Payment { get; set; }

        /// <summary>
        /// 支付方式ID
        /// </summary>
        public Guid? PaymentMethod { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PaymentMethodName { get; set; }

        /// <summary>
        /// 付款人
        /// </summary>
        public string Payer { get; set; }

        /// <summary>
        /// 收款人
        /// </summary>
        public string Payee { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 付款日期
        /// </summary>
        public DateTime? PayDate { get; set; }

        /// <summary>
        /// 应收账期
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 开始账期
        /// </summary>
        public string StartCostPeriod { get; set; }

        /// <summary>
        /// 截止账期
        /// </summary>
        public string EndCostPeriod { get; set; }
    }
}
