using System;

namespace DRAVOLIA.Fee.Model.Commission
{
    /// <summary>
    /// 小区待结账收费列表项
    /// </summary>
    public class CommissionUnPayFeeListModel
    {
        /// <summary>
        /// 应收记录Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 收费项名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 账期
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal Receivable { get; set; }

        /// <summary>
        /// 未付金额
        /// </summary>
        public decimal UnPayFee { get; set; }
    }
}
