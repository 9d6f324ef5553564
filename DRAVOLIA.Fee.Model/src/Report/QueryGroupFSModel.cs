namespace DRAVOLIA.Fee.Model.Report
{
    /// <summary>
    /// Deposit figures per village, item and organisation.
    /// </summary>
    public class QueryGroupFSModel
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
        /// 押金收取
        /// </summary>
        public decimal? ReceiveForegiftFee { get; set; }
        /// <summary>
        /// 押金退还
        /// </summary>
        public decimal? ReturnForegiftFee { get; set; }
        /// <summary>
        /// 押金余额
        /// </summary>
        public decimal? Balance
        {
            get
            {
                // A missing value counts as 0, for example received 500 with nothing returned
                // gives 500. The result is never null.
                return (ReceiveForegiftFee ?? 0) - (ReturnForegiftFee ?? 0);
            }
        }
    }
}
