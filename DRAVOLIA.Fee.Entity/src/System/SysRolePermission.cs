/*
 * Gives a role an entry for one SysNavBar in sys_role_permission and gathers the SysRoleOperations
 * rows that point back through SysRolePermissionId.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using DRAVOLIA.Fee.Entity.System.Nav;

namespace DRAVOLIA.Fee.Entity.System
{
    [Table("sys_role_permission")]
    public class SysRolePermission : RowVersion_DTO
    {
        [ForeignKey("SysNavBar")]
        public Guid SysNavBarId { get; set; }

        /// <summary>
        /// Unlike SysNavBarId, this id has no ForeignKey attribute and no navigation property in
        /// this class.
        /// </summary>
        public Guid SysRoleId { get; set; }

        [JsonIgnore]
        public virtual SysNavBar SysNavBar { get; set; }

        [JsonIgnore]
        public virtual ICollection<SysRoleOperation> SysRoleOperations { get; set; }
    }
}
