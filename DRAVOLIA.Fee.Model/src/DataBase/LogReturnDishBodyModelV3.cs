namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 代扣返盘文本明细-V3
    /// </summary>
    public class LogReturnDishBodyModelV3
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
        /// 附言(255)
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

        /// <summary>
        /// 订单号(64)
        /// </summary>
        public string OrderNum { get; set; }

        /// <summary>
        /// 交易姓名(64)
        /// </summary>
        public string TransactName { get; set; }

        /// <summary>
        /// 证件类型
        /// 02：身份证
        /// 03：其他(默认)
        /// 04：护照
        /// 05：户口簿
        /// 06：学生证(默认)
        /// 07：学龄前理学戾反(默认)
        /// </summary>
        public string CertificateType { get; set; }

        /// <summary>
        /// 证件号码(32)
        /// </summary>
        public string CertificateNum { get; set; }

        /// <summary>
        /// 银行预留手机(20)
        /// </summary>
        public string BankPhoneNum { get; set; }

        /// <summary>
        /// 信用卡有效期(6)
        /// </summary>
        public string CreditCardValidDate { get; set; }

        /// <summary>
        /// 信用卡安全码(3)
        /// </summary>
        public string CreditCardSecurityCode { get; set; }      
    }
}
