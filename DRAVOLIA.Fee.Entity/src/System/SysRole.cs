/*
 * Role record mapped to the sys_role table, holding descriptive fields, a hierarchy level that
 * defaults to 1, and push-related status fields exposed through IPushStatus and IMdmPushStatus.
 * Its IPushStatus creator and updater properties read and write the inherited base values, so both
 * views of the record stay in sync.
 */
using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.System
{
    /// <summary>
    /// 系统角色表
    /// </summary>
    [Table("sys_role")]
    public class SysRole : RowVersion_DTO, IPushStatus, IMdmPushStatus
    {
        public SysRole()
        {
            // New roles start at level 1 unless a caller or loader assigns Level afterwards.
            this.Level = 1;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 是否系统内置角色
        /// </summary>
        public bool IsInternal { get; set; }
        [Column("CrudStatus")]
        public long? CrudStatus { get; set; }
        [Column("PushStatus")]
        public long? PushStatus { get; set; }
        [Column("PushFailCount")]
        public int PushFailCount { get; set; }
        /// <summary>
        /// 角色层级
        /// </summary>
        public int Level { get; set; }
        public Enums.EnumDataOperator DataOperator { get; set; }
        public string MdmId { get; set; }
        public string MdmVersion { get; set; }
        public string Code { get; set; }
        #region IPushStatus
        /// <summary>
        /// This explicit implementation forwards to the inherited CreatedUser, so code holding an
        /// IPushStatus reference changes the same stored value rather than a separate copy.
        /// </summary>
        string IPushStatus.CreatedUser { get => base.CreatedUser; set => base.CreatedUser = value; }
        string IPushStatus.UpdatedUser { get => base.UpdatedUser; set => base.UpdatedUser = value; }
        #endregion
    }
}
