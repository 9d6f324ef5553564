using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// Payment reminder template row.
    /// </summary>
    public class UrgePayTempletModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 模板编号
        /// </summary>
        public string TempletCode { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string TempletName { get; set; }
        /// <summary>
        /// 模板类型 长通知 短信通知
        /// </summary>
        public string TempletType { get; set; }
        /// <summary>
        /// 模板内容
        /// </summary>
        public string TempletInfo { get; set; }
    }
}
