namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 代扣返盘文本明细
    /// </summary>
    public class LogReturnDishBodyModel
    {
        /// <summary>
        /// 收款流水号(10)
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// 协议编号(20)
        /// </summary>
        public string ProtocolNumber { get; set; }

        /// <summary>
        /// 收款金额(15)
        /// </summary>
        public string CollectedAmount { get; set; }

        /// <summary>
        /// 明细账局行号(12)
        /// </summary>
        public string DetailLocalRow { get; set; }

        /// <summary>
        /// 明细账行号(12)
        /// </summary>
        public string DetailedLineNumber { get; set; }

        /// <summary>
        /// 明细账账号(254)
        /// </summary>
        public string DetailAccount { get; set; }

        /// <summary>
        /// 明细账户名(254)
        /// </summary>
        public string DetailName { get; set; }

        /// <summary>
        /// 附言(1024)
        /// </summary>
        public string Postscript { get; set; }

        /// <summary>
        /// 银行返回代码(8)
        /// </summary>
        public string BankReturnCode { get; set; }

        /// <summary>
        /// 信息
        /// </summary>
        public string Information { get; set; }    


        /// <summary>
        /// 联行返回代码(4)
        /// </summary>
        public string BandReturnInfo { get; set; }    
       
      

    }
}
