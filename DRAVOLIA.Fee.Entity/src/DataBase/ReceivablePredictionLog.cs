/*
 * Records each stage of the scheduled receivable prediction task for a village and billing period
 * in receivableprediction_autolog, with a message, an optional error count and the completion time
 * stored as text.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 收费预出账单定时任务日志 receivableprediction_autolog
    /// </summary>
    [Table("receivableprediction_autolog")]
    public class ReceivablePredictionLog : RowVersion_DTO
    {
        public ReceivablePredictionLog()
        {
            // New rows start as false, so a log is marked as a prediction only when the caller
            // sets it to true.
            IsPrediction = false;
        }

        [ForeignKey("village")]
        public Guid VillageID { get; set; }
        /// <summary>
        /// 账期
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 消息描述
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 错误条数
        /// </summary>
        public int? ErrorSum { get; set; }

        /// <summary>
        /// 是否为预出账单
        /// </summary>
        public bool? IsPrediction { get; set; }

        /// <summary>
        /// 本阶段任务完成时间
        /// </summary>
        public string CompletedTime { get; set; }
        #region 实体
        /// <summary>
        /// Hidden from Json.NET output.
        /// </summary>
        [JsonIgnore]
        public virtual Village village { get; set; }
        #endregion
    }
}
