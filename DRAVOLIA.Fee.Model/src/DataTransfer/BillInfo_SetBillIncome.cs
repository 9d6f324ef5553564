using System;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// 初始化推送类
    /// </summary>
    public class BillInfo_SetBillIncome
    {
        /// <summary>
        /// PayCode and PayPhone start empty, so they are written as "" and not null unless set
        /// later.
        /// </summary>
        public BillInfo_SetBillIncome()
        {
            PayCode = string.Empty;
            PayPhone = string.Empty;
        }
        /// <summary>
        /// 收款单号
        /// </summary>
        public string IncomeCode { get; set; }

        /// <summary>
        /// 支付金额(应收老系统应收金额)
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// 实际支付金额（实收）
        /// </summary>
        public decimal CheckoutAmount { get; set; }

        /// <summary>
        /// 付款人
        /// </summary>
        public string PayMan { get; set; }

        /// <summary>
        /// 付款人电话
        /// </summary>
        public string PayPhone { get; set; }

        /// <summary>
        /// 对应键值表
        /// 0，未支付
        /// 1，已支付
        /// 2，部分支付。目前最外层的缴纳状态，出嗣只有两种（未支付，已支付），客户端中RQ就做了3中（有欠缴金额显示小RQ。没有“部分支付退押”按钮）。
        /// </summary>
        public int PaymentType { get; set; }

        /// <summary>
        /// 支付渠道
        /// </summary>
        public string PaymentChannel { get; set; }

        /// <summary>
        /// 支付时间
        /// </summary>
        public DateTime? PaymentTime { get; set; }

        /// <summary>
        /// 经办人
        /// </summary>
        public Guid OperateId { get; set; }

        /// <summary>
        /// 缴纳单推送状态
        /// </summary>
        public Int64? PushStatus { get; set; }

        /// <summary>
        /// 缴纳单推送失败次数
        /// </summary>
        public int PushFailCount { get; set; }

        /// <summary>
        /// 操作类型
        /// 0--批量录入；1--手工录入；
        /// 如果是与户同收收款单仍传批量录入的值（买房录入的收款单除余额和减免之外仍传0）
        /// 2--预存转正
        /// 3--系统录入（考勤费）
        /// </summary>
        public int OperateType { get; set; }

        /// <summary>
        /// 账单详情ID
        /// </summary>
        public string BillDetailID { get; set; }


        /// <summary>
        /// 线上账单编号
        /// </summary>
        public string OnlineBillCode { get; set; }

        /// <summary>
        /// 缴款人
        /// </summary>
        public string PayCode { get; set; }

        /// <summary>
        /// 汇款账户
        /// </summary>
        public string IncomeAccount { get; set; }


        /// <summary>
        /// 缴纳单编号【Guid】
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid PaymentId { get; set; }

        /// <summary>
        /// 社保卡支付流水号
        /// </summary>
        public string OfflineSerialNum { get; set; }

        /// <summary>
        /// 抬头
        /// </summary>
        public string Head { get; set; }

        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode { get; set; }

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string Taxpayer { get; set; }

        /// <summary>
        /// 单位地址
        /// </summary>
        public string InvoiceUnits { get; set; }

        /// <summary>
        /// 经办人
        /// </summary>
        public string InvoiceUser { get; set; }

        /// <summary>
        /// 开户银行
        /// </summary>
        public string Checker { get; set; }

        /// <summary>
        /// 银行账户
        /// </summary>
        public string Receiver { get; set; }
    }
}
