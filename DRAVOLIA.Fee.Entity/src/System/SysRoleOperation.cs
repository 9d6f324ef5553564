/*
 * Links one SysOperation to one SysRolePermission in sys_role_operation, and these rows make up
 * that permission's SysRoleOperations collection. Both navigation properties are JsonIgnore, so
 * serialised rows carry only the two ids.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;


namespace DRAVOLIA.Fee.Entity.System
{
    /// <summary>
    /// 角色权限操作信息
    /// </summary>
    [Table("sys_role_operation")]
    public class SysRoleOperation : RowVersion_DTO
    {
        /// <summary>
        /// 操作ID
        /// </summary>
        [ForeignKey("SysOperation")]
        public Guid SysOperationId { set; get; }

        /// <summary>
        /// 角色ID
        /// </summary>
        [ForeignKey("SysRolePermission")]
        public Guid SysRolePermissionId { set; get; }

        [JsonIgnore]
        public virtual SysRolePermission SysRolePermission { set; get; }

        [JsonIgnore]
        public virtual SysOperation SysOperation { set; get; }
    }
}
