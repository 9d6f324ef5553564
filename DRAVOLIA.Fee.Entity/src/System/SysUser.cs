/*
 * Maps a user account in sys_user, with login bookkeeping, the current organisation, MDM
 * identifiers and two bit-packed status columns. Several display and session fields are NotMapped
 * and exist only on the instance. The role and organisation link collections are hidden from both
 * Json.NET and DataContract serialisation. CreatedUser and UpdatedUser are exposed through
 * IPushStatus by forwarding to the class's own properties.
 */
using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace DRAVOLIA.Fee.Entity.System
{
    [Table("sys_user")]
    public class SysUser : RowVersion_DTO, IPushStatus, IMdmPushStatus
    {
        /// <summary>
        /// The default holds only until something later assigns SystemCode.
        /// </summary>
        public SysUser()
        {
            SystemCode = "SFYOFF";
        }

        public string LoginName { set; get; }
        public string Name { set; get; }
        public string Password { set; get; }
        public string Mobile { set; get; }
        public string Email { set; get; }
        public string EmployeeID { set; get; }
        public DateTime? LastLoginTime { set; get; }
        public int COUNT { set; get; }
        public bool IsInternal { set; get; }

        /// <summary>
        /// The NotMapped fields from DefaultOrgId to SysCode, plus BDBConnectionString and Ticket,
        /// are never stored. They stay null after loading until code fills them.
        /// </summary>
        [NotMapped]
        public string DefaultOrgId { get; set; }

        [NotMapped]
        public string DefaultOrgName { set; get; }

        [NotMapped]
        public string UserOrgNames { set; get; }

        [NotMapped]
        public string RoleName { set; get; }

        [NotMapped]
        public string SysCode { set; get; }

        [Column("UserStatus")]
        public EnumUserStatus UserStatus { set; get; }

        public Guid? CurUseOrgId { set; get; }

        public string CurUseOrgName { set; get; }

        [NotMapped]
        public string BDBConnectionString { set; get; }

        [NotMapped]
        public string Ticket { set; get; }

        public int LoginErrorCount { set; get; }

        [JsonIgnore]
        [IgnoreDataMember]
        public virtual ICollection<SysUserRole> SysUserRoles { set; get; }

        [JsonIgnore]
        [IgnoreDataMember]
        public virtual ICollection<SysUserSysOrg> SysUserSysOrgs { set; get; }

        /// <summary>
        /// Both status columns are nullable longs, while the status helpers' SetStatusValue takes a
        /// plain long. A null value needs a number before it is passed in.
        /// </summary>
        [Column("CrudStatus")]
        public long? CrudStatus { set; get; }

        [Column("PushStatus")]
        public long? PushStatus { set; get; }
        [Column("PushFailCount")]
        public int PushFailCount { set; get; }

        public EnumDataOperator DataOperator { get; set; }
        public string MdmId { set; get; }
        public string MdmVersion { set; get; }
        public bool PhoneNumberConfirmed { set; get; }

        public string SystemCode { set; get; }
        /// <summary>
        /// This explicit implementation is reachable only through an IPushStatus reference. It
        /// reads and writes the same CreatedUser as the class itself.
        /// </summary>
        string IPushStatus.CreatedUser
        {
            get
            {
                return this.CreatedUser;
            }

            set
            {
                this.CreatedUser = value;
            }
        }

        string IPushStatus.UpdatedUser
        {
            get
            {
                return this.UpdatedUser;
            }

            set
            {
                this.UpdatedUser = value;
            }
        }
    }

    public class SysUserToken
    {
        public string Id { get; set; }
        public string Password { get; set; }
        public string Token { set; get; }
    }
}
