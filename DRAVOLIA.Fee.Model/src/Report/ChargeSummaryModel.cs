namespace DRAVOLIA.Fee.Model.Report
{
    /// <summary>
    /// Receivable and paid figures per house, owner and fee item, each split by this year, past
    /// years, prepayment and late fee; all are non-nullable and read as zero when unset.
    /// </summary>
    public class ChargeSummaryModel
    {
        public string VillageName { get; set; }

        public string BuildingName { get; set; }

        public string HouseNo { get; set; }

        public string OwnerName { get; set; }

        public string ItemName { get; set; }

        /// <summary>
        /// 应收全年金额
        /// </summary>
        public decimal ReceivableFullYear { get; set; }
        /// <summary>
        /// 应收往年欠费
        /// </summary>
        public decimal ReceivableAgoYearArrears { get; set; }

        /// <summary>
        /// 应收往年调整
        /// </summary>
        public decimal ReceivableAgoYearAdjustment { get; set; }

        /// <summary>
        /// 应收本年应免金额
        /// </summary>
        public decimal ReceivableCurrentCumulative { get; set; }

        /// <summary>
        /// 应收本年应免调整
        /// </summary>
        public decimal ReceivableCurrentAdjustment { get; set; }

        /// <summary>
        /// 应收滞纳金
        /// </summary>
        public decimal ReceivableLateFee { get; set; }


        /// <summary>
        /// 实收往年欠费
        /// </summary>
        public decimal PayAgoYearArrears { get; set; }

        /// <summary>
        /// 实收本年当月期数
        /// </summary>
        public decimal PayCurrentCycleCumulative { get; set; }

        /// <summary>
        /// 实收本年往年预存
        /// </summary>
        public decimal PayAgoYearAdvance { get; set; }

        /// <summary>
        /// 实收本年非当月占用预存
        /// </summary>
        public decimal PayCurrentYearAdvanceNoCycle { get; set; }

        /// <summary>
        /// 实收跨年度预存
        /// </summary>
        public decimal PayAfterYearAdvance { get; set; }

        /// <summary>
        /// 实收退款
        /// </summary>
        public decimal PayRefund { get; set; }

        /// <summary>
        /// 实收滞纳金
        /// </summary>
        public decimal PayLateFee { get; set; }
    }
}
