using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// 表体模型
    /// </summary>
    public class BillInfo_SetPrepayment
    {
        /// <summary>
        /// 房产证号（房屋ID）
        /// </summary>
        public string HouseID { get; set; }

        /// <summary>
        /// 预收单据结算表ID
        /// </summary>
        public string PrepayID { get; set; }

        /// <summary>
        /// 预收款类型ID
        /// </summary>
        public string ItemID { get; set; }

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
        /// 收费方式：0-银行收款（默认0）1-现金 2-微信 3-支付宝 4-POS机刷卡 5-移动POS机 6-房抵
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
        /// 收入归集账户（空字符串）
        /// </summary>
        public string IncomeAccount
        {
            // Always empty, and it has no setter, so whatever arrives for it is dropped while the
            // serialized payload still carries the key.
            get { return string.Empty; }
        }
        /// <summary>
        /// 线上账单编号（空字符串）
        /// </summary>
        public string OnlineBillCode
        {
            // Fixed to empty like IncomeAccount; the key is always sent, and there is nothing to
            // assign.
            get { return string.Empty; }
        }
        /// <summary>
        /// 支付订单号（空字符串）
        /// </summary>
        public string PayCode
        {
            // Fixed to empty; it has no setter, so a payment order number cannot be attached here.
            get { return string.Empty; }
        }

        /// <summary>
        /// 结算单明细数据
        /// </summary>
        public List<PrepaymentDetail> Detail { get; set; }
    }

    /// <summary>
    /// Same name as the Pull.PrepaymentDetail class, so files that import both namespaces must
    /// qualify it.
    /// </summary>
    public class PrepaymentDetail
    {
        /// <summary>
        /// 结算单ID
        /// </summary>
        public string DetailID { get; set; }
        /// <summary>
        /// 年份
        /// </summary>
        public int Year { get; set; }
        /// <summary>
        /// 月，传入无需充理前置补零。如有需要报文处理时序列化转换
        /// </summary>
        public int Month
        {
            // Month is read back from db_Month, so the two always stay in step; a blank db_Month
            // reads as 0.
            get
            {
                if(!string.IsNullOrWhiteSpace(db_Month))
                {
                    // int.Parse throws on text that is not digits, such as "3月", so db_Month must
                    // hold only a number with optional spaces.
                    return int.Parse(db_Month.Trim());
                }
                return 0;
            }
            set
            {
                // Stored zero-padded to two digits: 3 becomes "03" and 12 stays "12"; a negative
                // value gives "-03".
                db_Month = value.ToString("D2");
            }
        }
        /// <summary>
        /// Hidden from JSON so the payload carries only the numeric Month; db_Month is the stored
        /// text form.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string db_Month { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 主表ID
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid PrepaymentId { get; set; }
        /// <summary>
        /// 推送状态：null待推送，0已推送，大于0失败几次
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public long? PushStatus { get; set; }
        /// <summary>
        /// 推送失败次数
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int PushFailCount { get; set; }

    }
}
