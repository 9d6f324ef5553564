using System;
namespace DRAVOLIA.Fee.Model.DataTransfer.Pull
{
    /// <summary>
    /// Push payload for a prepayment header. It is keyed by HouseCode rather than HouseID, and it
    /// carries no Detail list.
    /// </summary>
    public class PrepaymentPushModel
    {
        /// <summary>
        /// 房产证号（房屋Code）
        /// </summary>
        public string HouseCode { get; set; }
        /// <summary>
        /// 预收款项编号
        /// </summary>
        public string PrepayCode { get; set; }
        /// <summary>
        /// 预收款金额
        /// </summary>
        public decimal PrepayAmount { get; set; }

        /// <summary>
        /// 收款日期
        /// </summary>
        public DateTime PrepayDate { get; set; }

        /// <summary>
        /// 收费方式：1-银行收款（默认1）2-现金 3-微信 4-支付宝 5-POS机刷卡 6-移动POS机 7-房抵
        /// </summary>
        public int PrepayType { get; set; }

        /// <summary>
        /// 收款银行
        /// </summary>
        public string PrepayChannel { get; set; }
        /// <summary>
        /// 收款人
        /// </summary>
        public string PrepayMan { get; set; }
        /// <summary>
        /// 联系方式
        /// </summary>
        public string PrepayPhone { get; set; }
        /// <summary>
        /// 预收单据结算表ID
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid PrepaymentId { get; set; }
        /// <summary>
        /// 推送状态：null待推送，0已推送，大于0失败几次
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public long? PushStatus { get; set; }
        /// <summary>
        /// Kept out of JSON like PushStatus; the failure count is tracked separately from the
        /// status.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int PushFailCount { get; set; }
    }
}
