/*
 * Maps the owner_house table, where each row links an owner to a house in a village and records
 * contact and property flags plus move-in and move-out dates. Its navigation properties are hidden
 * from both JSON and data-contract serialization, so serialized rows carry only the foreign-key
 * Guids. The SFY and MDM regions hold sync state, and the explicit IPushStatus members forward to
 * the inherited user fields so that push code and normal code share one value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 用户房屋关系维护
    /// </summary>
    [Table("owner_house")]
    public class OwnerHouse : OutDTO,
         ISFYPushStatus, IPushStatus, IMdmPushStatus
    {
        /// <summary>
        /// 主键
        /// </summary>
        [NotMapped]
        public virtual string Id
        {
            // new Guid(value) parses the string: null throws ArgumentNullException and a malformed
            // string throws FormatException. Id is NotMapped, so only ID is stored in the
            // database.
            set { this.ID = new Guid(value); }
            // Guid.ToString() uses the default "D" format, which is lowercase hex with hyphens, so
            // the string can differ in case from the one that was set.
            get { return this.ID.ToString(); }
        }
        /// <summary>
        /// 房屋id
        /// </summary>
        [ForeignKey("HouseInfo")]
        public Guid? HouseId { get; set; }

        /// <summary>
        /// 小区Id
        /// </summary>
        [ForeignKey("Village")]
        public Guid? VillageId { get; set; }

        /// <summary>
        /// 业主Id
        /// </summary>
        [ForeignKey("Owner")]
        public Guid? OwnerId { get; set; }

        /// <summary>
        /// 业主属性
        /// </summary>
        [ForeignKey("SysDicItem")]
        public Guid? OwnerNature { get; set; }

        /// <summary>
        /// 对业主的简介
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 联系人标志
        /// </summary>
        public EnumContactFlag? ContactFlag { get; set; }
        /// <summary>
        /// 房产负责人标志
        /// </summary>
        public EnumPropertyFlag? PropertyFlag { get; set; }
        /// <summary>
        /// 入住日期
        /// </summary>
        public DateTime? InDate { get; set; }
        /// <summary>
        /// 是否在住
        /// </summary>
        public EnumOwnerStatus? IsGo { get; set; }
        /// <summary>
        /// 搬离日期
        /// </summary>
        public DateTime? GoDate { get; set; }

        /// <summary>
        /// 业主
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual Owner Owner { get; set; }

        /// <summary>
        /// 业主属性[使用数据字典][OWNER_NATURE]
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysDicItem SysDicItem { get; set; }

        /// <summary>
        /// 小区
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual Village Village { get; set; }

        /// <summary>
        /// 房屋
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual HouseInfo HouseInfo { get; set; }

        #region 推送SFY相关

        /// <summary>
        /// 数据变更状态
        /// </summary>
        [Column("CrudStatus")]
        [IgnoreDataMember]
        public long? CrudStatus { get; set; }

        /// <summary>
        /// 数据推送状态
        /// </summary>
        [Column("PushStatus")]
        [IgnoreDataMember]
        public long? PushStatus { get; set; }
        /// <summary>
        /// 推送失败数
        /// </summary>
        [Column("PushFailCount")]
        [IgnoreDataMember]
        public int PushFailCount { get; set; }
        /// <summary>
        /// 数据操作方式
        /// </summary>
        [IgnoreDataMember]
        public EnumDataOperator DataOperator { get; set; }
        #endregion

        #region 推送MDM相关
        /// <summary>
        /// Mdm系统的主键
        /// </summary>
        public string MdmId { get; set; }
        /// <summary>
        /// Mdm系统的数据版本号
        /// </summary>
        public string MdmVersion { get; set; }

        /// <summary>
        /// An explicit implementation is reached only through an IPushStatus reference. It does not
        /// add a second field; it points at the class's own CreatedUser.
        /// </summary>
        string IPushStatus.CreatedUser
        {
            // Reading through the interface gives the same value as reading the class member
            // directly.
            get
            {
                return this.CreatedUser;
            }
            // Writing here changes the same CreatedUser that the rest of the code sees.
            set
            {
                this.CreatedUser = value;
            }
        }

        /// <summary>
        /// Same forwarding as CreatedUser, but for the updating user.
        /// </summary>
        string IPushStatus.UpdatedUser
        {
            get
            {
                // Returns the inherited value unchanged.
                return this.UpdatedUser;
            }
            set
            {
                // Assigns straight through, so both views stay in step.
                this.UpdatedUser = value;
            }
        }
        #endregion
    }
}
