namespace DRAVOLIA.Fee.Model.Report
{
    /// <summary>
    /// 费用账务型Model
    /// </summary>
    public class FinancialAccountModel
    {
        /// <summary>
        /// 费用属性
        /// </summary>
        public string ItemAttributeName { get; set; }

        /// <summary>
        /// 费用名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// 注释
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 费用所属期
        /// </summary>
        public string CostPeriod { get; set; }
    }
}
