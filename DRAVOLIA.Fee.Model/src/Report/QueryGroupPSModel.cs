namespace DRAVOLIA.Fee.Model.Report
{
    /// <summary>
    /// Prepayment figures per village, item and organisation.
    /// </summary>
    public class QueryGroupPSModel
    {
        /// <summary>
        /// 项目名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 收费项目
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 租赁组织
        /// </summary>
        public string OrgName { get; set; }

        /// <summary>
        /// 预存款总额
        /// </summary>
        public decimal? PreTotal { get; set; }

        /// <summary>
        /// 预存退款总额
        /// </summary>
        public decimal? PreReturnFee { get; set; }

        /// <summary>
        /// 预存款使用总额
        /// </summary>
        public decimal? PreUsedFee { get; set; }

        /// <summary>
        /// 预存款余额(计算得来)
        /// </summary>
        public decimal? PreBalance { get; set; }

        /// <summary>
        /// 余额
        /// </summary>
        public decimal? Balance
        {
            // Computed here, apart from the stored PreBalance. For example 1000 total, 200
            // refunded and 300 used gives 500. Null parts count as 0.
            get { return (PreTotal ?? 0) - (PreReturnFee ?? 0) - (PreUsedFee ?? 0); }
        }
    }
}
