namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 委托收费日志
    /// </summary>
    public class BankCollectionLogModel
    {

        /// <summary>
        /// 协议编号
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// 房屋
        /// </summary>
        public string House { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public string Amount { get; set; }

        /// <summary>
        /// 失败日志
        /// </summary>
        public string ErrorLog { get; set; }
    }
}
