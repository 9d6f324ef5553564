namespace DRAVOLIA.Fee.Model.Report
{
    /// <summary>
    /// Prepayment figures for each house.
    /// </summary>
    public class QueryVillagePSModel
    {
        /// <summary>
        /// 楼盘名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }

        /// <summary>
        /// 房屋编号
        /// </summary>
        public string HouseNO { get; set; }

        /// <summary>
        /// 业主名称
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 收费项目
        /// </summary>
        public string ItemName { get; set; }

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
            // Same formula as QueryGroupPSModel, with null parts taken as 0. It can differ from
            // the stored PreBalance.
            get { return (PreTotal ?? 0) - (PreReturnFee ?? 0) - (PreUsedFee ?? 0); }
        }

        /// <summary>
        /// 房屋业主
        /// </summary>
        public string HouseOwner
        {
            // Gives "HouseNO-OwnerName", or just HouseNO when the owner name is blank. For example
            // "A101-Li", or "A101". A null HouseNO gives only the suffix.
            get { return HouseNO + (string.IsNullOrWhiteSpace(OwnerName) ? "" : "-" + OwnerName); }
        }
    }
}
