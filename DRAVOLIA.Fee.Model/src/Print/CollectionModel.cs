namespace DRAVOLIA.Fee.Model.Print
{
    /// <summary>
    /// 代扣银行托收
    /// </summary>
    public class CollectionModel
    {
        /// <summary>
        /// 管理处名称
        /// </summary>
        public string OfficeName { get; set; }
        /// <summary>
        /// 收费期间
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 账户类型
        /// </summary>
        public string BankType { get; set; }
        /// <summary>
        /// 房间地址
        /// </summary>
        public string House { get; set; }
        /// <summary>
        /// 房间代码
        /// </summary>
        public string HouseCode { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 银行账户
        /// </summary>
        public string BankAccount { get; set; }
        /// <summary>
        ///建筑面积 
        /// </summary>
        public string Area { get; set; }
        /// <summary>
        /// 预收余额
        /// </summary>
        public string Prepayment { get; set; }

        /// <summary>
        /// 托收结果
        /// </summary>
        public string Result { get; set; }



    }
}
