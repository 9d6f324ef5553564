namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 代扣返盘文本头
    /// </summary>
    public class LogReturnDishHeadModel
    {
        #region 公共属性

        /// <summary>
        /// 服务类型
        /// </summary>
        public string ServiceType { get; set; }

        /// <summary>
        /// 银行撤销标识(1)
        /// </summary>
        public string EnterpriseCode { get; set; }

        /// <summary>
        /// 代理银行(15)
        /// </summary>
        public string AgencyBank { get; set; }

        /// <summary>
        /// 费用项目编码(15)
        /// </summary>
        public string ChargeItemCode { get; set; }

        /// <summary>
        /// 文件名(4)
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 币种(25)
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 总笔数(5)
        /// </summary>
        public string TotalNumber { get; set; }

        /// <summary>
        /// 总金额(15)
        /// </summary>
        public string TotalAmount { get; set; }

        /// <summary>
        /// 成功笔数(9)
        /// </summary>
        public string SuccessNumber { get; set; }

        /// <summary>
        /// 成功金额(20)
        /// </summary>
        public string SuccessAmount { get; set; }


        #endregion

        #region V2专用属性

        /// <summary>
        /// 业务编码(30)
        /// </summary>
        public string BusinessEncoding { get; set; }

        /// <summary>
        /// 委托日期(8)
        /// </summary>
        public string CommissionDate { get; set; }

        /// <summary>
        /// 应扣日期(8)
        /// </summary>
        public string ShouldDrawDate { get; set; }

        /// <summary>
        /// 入账日期(8)
        /// </summary>
        public string ReceiptDate { get; set; }

        /// <summary>
        /// 代理人账号(254)
        /// </summary>
        public string AgentAccount { get; set; }

        /// <summary>
        /// 账户名称(22)
        /// </summary>
        public string AccountName { get; set; }

        #endregion

    }
}
