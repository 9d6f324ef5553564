using DRAVOLIA.Fee.Entity.System;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.WF
{
    /// <summary>
    /// Approval record for receivables. Each of the two SysUser navigations has its own foreign
    /// key, so submitter and handler stay separate.
    /// </summary>
    [Table("wf_receivable")]
    public class WF_Receivable : RowVersion_DTO
    {
        #region Properties

        /// <summary>
        /// 单据编号
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// 事项
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Non-nullable, so every record must reference an existing submitter user.
        /// </summary>
        [ForeignKey("SysUser_Author")]
        /// <summary>
        /// 提交人
        /// </summary>
        public Guid AuthorId { get; set; }

        /// <summary>
        /// Nullable, so a record may have no handler. SysUser is then null.
        /// </summary>
        [ForeignKey("SysUser")]
        /// <summary>
        /// 经办人
        /// </summary>
        public Guid? EmloyeeControlerId { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// 状态值
        /// </summary>
        public string StateName { get; set; }

        /// <summary>
        /// 经办人实体(原支付人)
        /// </summary>
        [JsonIgnore]
        public virtual SysUser SysUser { get; set; }

        /// <summary>
        /// 提交人实体
        /// </summary>
        [JsonIgnore]
        public virtual SysUser SysUser_Author { get; set; }

        #endregion
    }
}
