/*
 * Defines the organization entity stored in sys_org, plus MSysOrg, a plain class with the same
 * scalar fields, an ID and a database connection string. SysOrg forms a tree through ParentId and
 * ParentSysOrg and links to an organization-type dictionary item through OrgTypeId. It also holds
 * its user links in SysUserSysOrg, and these navigations are hidden from both Json.NET and
 * data-contract serialization. It implements three push-status interfaces and carries CRUD status,
 * push status, failure count and MDM identity columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Entity.System
{

    /// <summary>
    /// 组织机构表实体
    /// </summary>
    [Table("sys_org")]
    public class SysOrg : OutDTO, ISFYPushStatus, IPushStatus, IMdmPushStatus
    {
        #region Property
        public string Name { get; set; }

        /// <summary>
        /// ParentId is non-nullable, so every organization row carries a parent value, bound to
        /// ParentSysOrg.
        /// </summary>
        [ForeignKey("ParentSysOrg")]
        public Guid ParentId { get; set; }

        public string OutParentID { get; set; }

        public string Path { get; set; }

        /// <summary>
        /// 组织机构状态：
        /// 正常
        /// 未激活
        /// 冻结
        /// </summary>
        public EnumOrgStatus? OrgStatus { get; set; }

        public int? PushSort { get; set; }

        [Column("CrudStatus")]
        public long? CrudStatus { get; set; }

        [Column("PushStatus")]
        public long? PushStatus { get; set; }

        [Column("PushFailCount")]
        public int PushFailCount { get; set; }

        public EnumDataOperator DataOperator { get; set; }

        /// <summary>
        /// OrgTypeId is nullable, so an organization may have no type. When it is set, it points at
        /// a SysDicItem row through OrgType.
        /// </summary>
        [ForeignKey("OrgType")]
        public Guid? OrgTypeId { get; set; }

        /// <summary>
        /// IgnoreDataMember, added to JsonIgnore, also hides these navigations from
        /// DataContract-based serializers, which SysDicItem's navigation does not do.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysDicItem OrgType { get; set; }

        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysOrg ParentSysOrg { get; set; }

        [JsonIgnore]
        [IgnoreDataMember]
        public virtual ICollection<SysUserSysOrg> SysUserSysOrg { get; set; }

        /// <summary>
        /// 组织机构编码
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// MDM机构ID
        /// </summary>
        public string MdmId { get; set; }

        /// <summary>
        /// MDM机构数据版本
        /// </summary>
        public string MdmVersion { get; set; }

        #endregion
    }

    /// <summary>
    /// 机构操作类
    /// </summary>
    public class MSysOrg
    {
        /// <summary>
        /// MSysOrg has no base class, so this public ID is its only identity field. It sits outside
        /// the Property region.
        /// </summary>
        public Guid ID{ get; set; }
        #region Property
        /// <summary>
        /// DbConnectStr is the only field here with no counterpart on SysOrg. MSysOrg has no
        /// navigation properties or mapping attributes.
        /// </summary>
        public string DbConnectStr { get; set; }

        public string Name { get; set; }
        
        public Guid ParentId { get; set; }

        public string OutParentID { get; set; }

        public string Path { get; set; }

        public EnumOrgStatus? OrgStatus { get; set; }

        public int? PushSort { get; set; }

        public long? CrudStatus { get; set; }

        public long? PushStatus { get; set; }

        public int PushFailCount { get; set; }

        public EnumDataOperator DataOperator { get; set; }

        public Guid? OrgTypeId { get; set; }

        public string OrgCode { get; set; }

        public string MdmId { get; set; }

        public string MdmVersion { get; set; }

        #endregion
    }
}
