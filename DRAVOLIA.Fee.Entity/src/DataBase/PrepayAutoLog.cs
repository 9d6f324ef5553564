/*
 * Logs each stage of the scheduled prepayment task for a village and billing period in
 * prepayment_autolog, with a message, the operation type and the stage's completion time stored as
 * text.
 */
using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 缴费定时任务日志 prepayment_autolog
    /// </summary>
    [Table("prepayment_autolog")]
    public class PrepayAutoLog : RowVersion_DTO
    {
        public PrepayAutoLog()
        {
        }

        /// <summary>
        /// Paired with the lowercase village navigation below; the key is required, so every log
        /// row belongs to a village.
        /// </summary>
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
        /// 操作类型
        /// </summary>
        public EnumPreAutoType EnumPreAutoType { get; set; }
        /// <summary>
        /// 本阶段任务完成时间
        /// </summary>
        public string CompletedTime { get; set; }
        #region 实体
        [JsonIgnore]
        public virtual Village village { get; set; }
        #endregion
    }
}
