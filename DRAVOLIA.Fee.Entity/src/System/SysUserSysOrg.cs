/*
 * Links one SysUser to one SysOrg in sys_user_org and applies the same GroupId fallback as
 * SysUserRole.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;


namespace DRAVOLIA.Fee.Entity.System
{
    [Table("sys_user_org")]
    public class SysUserSysOrg : RowVersion_DTO
    {
        /// <summary>
        /// 用戶ID
        /// </summary>
        [ForeignKey("SysUser")]
        public Guid SysUserId { get; set; }

        /// <summary>
        /// 机构ID
        /// </summary>
        [ForeignKey("SysOrg")]
        public Guid SysOrgId { set; get; }

        /// <summary>
        /// 構造函數
        /// </summary>
        public SysUserSysOrg()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="SysUserId"></param>
        /// <param name="SysOrgId"></param>
        public SysUserSysOrg(Guid SysUserId, Guid SysOrgId)
        {
            // Sets only the two ids. The SysUser and SysOrg navigation properties stay null until
            // they are loaded or assigned.
            this.SysUserId = SysUserId;
            this.SysOrgId = SysOrgId;
        }

        private string _GroupId;
        /// <summary>
        /// Null, empty or whitespace values read back as the empty Guid string. For example,
        /// setting "" and then reading gives Guid.Empty.ToString(), never null.
        /// </summary>
        public string GroupId { get { if (string.IsNullOrWhiteSpace(_GroupId)) { return Guid.Empty.ToString(); } return _GroupId; } set { _GroupId = value; } }

        [JsonIgnore]
        public virtual SysOrg SysOrg { set; get; }

        [JsonIgnore]
        public virtual SysUser SysUser { set; get; }
    }
}
