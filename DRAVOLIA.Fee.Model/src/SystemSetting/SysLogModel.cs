using System;

namespace DRAVOLIA.Fee.Model.SystemSetting
{
    /// <summary>
    /// startTime and endTime are filter bounds passed as text and are not validated here.
    /// </summary>
    public class SysLogModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { set; get; }
        /// <summary>
        /// 操作类型
        /// </summary>
        public string OperationType { set; get; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { set; get; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string Operator { set; get; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperateTime { set; get; }
        /// <summary>
        /// 操作时间为字符串
        /// </summary>
        public string operateTime { get { return this.OperateTime.ToString(); } }

        /// <summary>
        /// Text bound for filtering by operation time, checked against OperateTime.
        /// </summary>
        public string startTime { set; get; }

        public string endTime { set; get; }
    }
}
