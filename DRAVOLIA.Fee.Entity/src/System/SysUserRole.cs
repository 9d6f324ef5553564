/*
 * Links one SysUser to one SysRole in sys_user_role, with an optional GroupId string.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;


namespace DRAVOLIA.Fee.Entity.System
{
    [Table("sys_user_role")]
    public class SysUserRole : RowVersion_DTO
    {
        /// <summary>
        /// 用戶ID
        /// </summary>
        [ForeignKey("SysUser")]
        public Guid SysUserId { get; set; }

        /// <summary>
        /// 角色ID，对应SysRoleID
        /// </summary>
        [ForeignKey("SysRole")]
        public Guid SysRoleId { set; get; }

        private string _GroupId;
        /// <summary>
        /// A null, empty or whitespace GroupId reads back as the string form of Guid.Empty, so
        /// readers never get null. The raw value is still kept in _GroupId.
        /// </summary>
        public string GroupId { get { if (string.IsNullOrWhiteSpace(_GroupId)) { return Guid.Empty.ToString(); } return _GroupId; } set { _GroupId = value; } }

        [JsonIgnore]
        public virtual SysUser SysUser { set; get; }

        [JsonIgnore]
        public virtual SysRole SysRole { set; get; }
    }
}
