namespace DRAVOLIA.Fee.Model.DataTransfer.Pull
{
    /// <summary>
    /// 预收款冲抵实体类
    /// </summary>
    public class BillInfo_GetDebit
    {
        /// <summary>
        /// 房屋Id
        /// </summary>
        public string HouseID { get; set; }

        /// <summary>
        /// 冲抵单项序号
        /// </summary>
        public string SeriorNum { get; set; }

        /// <summary>
        /// 预收款单编号
        /// </summary>
        public string PrepayCode { get; set; }

        /// <summary>
        /// 账单编号
        /// </summary>
        public string BillCode { get; set; }
        /// <summary>
        /// 费用类别Id
        /// </summary>
        public string CategoryID { get; set; }

        /// <summary>
        /// 费用项Id
        /// </summary>
        public string ItemID { get; set; }

        /// <summary>
        /// 冲抵金额
        /// </summary>
        public string DebitAmount { get; set; }

        /// <summary>
        ///冲抵时间
        /// </summary>
        public string DebitTime { get; set; }

        /// <summary>
        ///备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        public long Timestamp { get; set; }
    }
}
