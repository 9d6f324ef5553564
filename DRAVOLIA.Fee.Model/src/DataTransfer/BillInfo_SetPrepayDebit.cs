using System;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// 初始化推送类
    /// </summary>
    public class BillInfo_SetPrepayDebit
    {
        /// <summary>
        /// 预存款转入明细编号
        /// </summary>
        public string PrepayDetailID { get; set; }

        /// <summary>
        /// 扣款退费标识
        /// 0，正常扣款为负数；
        /// 1，扣款退费为正数
        /// </summary>
        public int DebitBack { get; set; }

        /// <summary>
        /// 预存款转正单号
        /// </summary>
        public string SeriorNum { get; set; }

        /// <summary>
        /// 扣款金额
        /// </summary>
        public decimal DebitAmount { get; set; }

        /// <summary>
        /// 扣款日期
        /// </summary>
        public DateTime DebitTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 预存款转正表ID
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid DebitId { get; set; }

        /// <summary>
        /// 预存款转正扣款推送状态
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Int64? PushStatus { get; set; }

        /// <summary>
        /// 预存款转正扣款推送失败次数
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int PushFailCount { get; set; }
    }
}
