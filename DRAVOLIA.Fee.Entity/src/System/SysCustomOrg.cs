/*
 * Maps a named custom organization in sys_customorg. It derives from the framework DTO base and
 * links to a parent row of the same type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using arvato.WebFrame.Infrastructure.Data;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.System
{
    /// <summary>
    /// 组织机构表实体
    /// </summary>
    [Table("sys_customorg")]
    public class SysCustomOrg : DTO
    {
        #region Property
        public string Name { get; set; }

        /// <summary>
        /// ParentId is a non-nullable Guid bound to ParentSysOrg, so every row carries some parent
        /// ID value.
        /// </summary>
        [ForeignKey("ParentSysOrg")]
        public Guid ParentId { get; set; }

        [JsonIgnore]
        public virtual SysCustomOrg ParentSysOrg { get; set; }
        #endregion
    }
}
