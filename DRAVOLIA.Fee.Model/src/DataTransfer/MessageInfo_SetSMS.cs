using System;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// 初始化推送类
    /// </summary>
    public class MessageInfo_SetSMS
    {
        /// <summary>
        /// 房屋编码
        /// </summary>
        public string HouseCode { get; set; }
        
        /// <summary>
        /// 联系电话
        /// </summary>
        public string ContactPhone { get; set; }

        /// <summary>
        /// 回传时间
        /// </summary>
        public DateTime? SendTime { get; set; }

        /// <summary>
        /// 回传内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 账单ID
        /// </summary>
        public Guid BillId { get; set; }
    }
}
