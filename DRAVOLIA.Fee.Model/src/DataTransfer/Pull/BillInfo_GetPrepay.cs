using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.DataTransfer.Pull
{
    /// <summary>
    /// Pulled prepayment. It uses the 1-based PrepayType codes, while BillInfo_SetPrepayment uses
    /// 0-based ones.
    /// </summary>
    public class BillInfo_GetPrepay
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
        /// 收款渠道编码
        /// </summary>
        public string InSystemCode { get; set; }

        /// <summary>
        /// 结算单明细数据
        /// </summary>
        public List<PrepaymentDetail> Detail { get; set; }
    }

    /// <summary>
    /// Separate from the DataTransfer.PrepaymentDetail class; it has no push tracking fields, and
    /// db_Month is not excluded from JSON.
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
            // A blank db_Month reads as 0; text that is not numeric makes int.Parse throw.
            get
            {
                if (!string.IsNullOrWhiteSpace(db_Month))
                {
                    return int.Parse(db_Month.Trim());
                }
                return 0;
            }
            set
            {
                // Zero-padded to two digits: 7 is stored as "07".
                db_Month = value.ToString("D2");
            }
        }

        /// <summary>
        /// Not marked JsonIgnore, so JSON carries both Month and db_Month; the order in which they
        /// bind decides which value wins.
        /// </summary>
        public string db_Month { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }

    }
}
