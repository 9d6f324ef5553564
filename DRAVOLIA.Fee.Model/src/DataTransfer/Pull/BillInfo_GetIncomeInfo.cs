using System;

namespace DRAVOLIA.Fee.Model.DataTransfer.Pull
{
    /// <summary>
    /// Pulled income line. Its PaymentType codes start at 1, unlike SetPrepayment.PrepayType, which
    /// starts at 0 for bank.
    /// </summary>
    public class BillInfo_GetIncomeInfo
    {
        /// <summary>
        /// 账单详细ID
        /// </summary>
        public string DetailID { get; set; }
        /// <summary>
        /// 账单编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 收入编码
        /// </summary>
        public string IncomeCode { get; set; }
        /// <summary>
        /// 房屋ID
        /// </summary>
        public string HouseID { get; set; }
        /// <summary>
        /// 费用类别ID
        /// </summary>
        public string CategoryID { get; set; }
        /// <summary>
        /// 费用项ID
        /// </summary>
        public string ItemID { get; set; }

        /// <summary>
        /// 缴费年月
        /// </summary>
        public string PaymentDate { get; set; }
        /// <summary>
        /// 应收总金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 优惠总金额
        /// </summary>
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// 收款方式
        /// </summary>
        public int PaymentType { get; set; }

        //1 银行收款
        //2 现金
        //3 微信 
        //4 支付宝 
        //5 POS机刷卡 
        //6 POS刷卡（移动）
        //7 房抵
        /// <summary>
        /// 收款银行
        /// </summary>
        public string PaymentChannel { get; set; }

        /// <summary>
        /// 缴费时间
        /// </summary>
        public DateTime PaymentTime { get; set; }

        /// <summary>
        /// 收款人
        /// </summary>
        public string PayMan { get; set; }

        /// <summary>
        /// This and PayMan are free text; no format is enforced.
        /// </summary>
        public string PayPhone { get; set; }

        /// <summary>
        /// 收款渠道编码
        /// </summary>
        public string InSystemCode { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        public long Timestamp { get; set; }


        /// <summary>
        /// 收入类型（0：已发出物业账单部门特别状态（如欠费）普通收入类型，1、未发出账单的预收类型，2、预收转现，3未发目供商/业委会收入类型）
        /// </summary>
        public  int IncomeType { get; set; }
    }
}
