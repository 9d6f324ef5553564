using System;

namespace DRAVOLIA.Fee.Model.DataTransfer.Push
{
    /// <summary>
    /// 费用调整修改信息模型
    /// </summary>
    public class BillInfo_SetBillDetailAdjust
    {
        /// <summary>
        /// 账单状态标识ID
        /// </summary>
        public string BillDetailID { get; set; }
        /// <summary>
        /// 调整类型
        /// </summary>
        public int AdjustType { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal AdjustAmount { get; set; }
        /// <summary>
        /// 发生时间
        /// </summary>
        public DateTime AdjustDate { get; set; }
        /// <summary>
        /// 主键ID
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid AdjustId { get; set; }

        /// <summary>
        /// 推送状态：null待推送，1待确认，0已推送，2已退回，大于0失败几次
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
