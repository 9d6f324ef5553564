using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 业主信息
    /// </summary>
    [Table("owner_info")]
    public class Owner : OutDTO,
        ISFYPushStatus, IPushStatus, IMdmPushStatus
    {
        /// <summary>
        /// 主键
        /// </summary>
        [NotMapped]
        public virtual string Id
        {
            // Id is a string view over the Guid key ID and is not mapped to a column. The setter
            // parses with new Guid(value), so a null value throws ArgumentNullException and a
            // value not in a Guid format throws FormatException. The getter uses the default "D"
            // format, so the value is 36 characters with hyphens, lower case.
            set { this.ID = new Guid(value); }
            // Reading and then writing Id gives the same Guid back, which lets JSON clients echo
            // the string they were given.
            get { return this.ID.ToString(); }
        }
        /// <summary>
        /// 业主编码
        /// </summary>
        public string OwnerNo { get; set; }
        /// <summary>
        /// 业主名称
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 所在小区Id
        /// </summary>
        [ForeignKey("Village")]
        public Guid? VillageId { get; set; }
        /// <summary>
        /// 性别ID[使用系统字典表]
        /// </summary>
        [ForeignKey("DicGender")]
        public Guid? Gender { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime? Birthdate { get; set; }
        /// <summary>
        /// 证件类型Id
        /// </summary>
        [ForeignKey("DicCredentials")]
        public Guid? CredentialsType { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string CredentialsNo { get; set; }
        /// <summary>
        /// 联系人电话
        /// </summary>
        public string OwnerTelNo { get; set; }
        /// <summary>
        /// 通讯地址
        /// </summary>
        public string OwnerAddress { get; set; }
        /// <summary>
        /// 国籍
        /// </summary>
        public string Country { get; set; }
        /// <summary>
        /// 籍贯
        /// </summary>
        public string Hometown { get; set; }

        /// <summary>
        /// 民族
        /// </summary>
        public string Nationality { get; set; }

        /// <summary>
        /// 学历
        /// </summary>
        public string Education { get; set; }

        /// <summary>
        /// 婚姻状况
        /// </summary>
        public string MaritalStatus { get; set; }

        /// <summary>
        /// 户口所在地
        /// </summary>
        public string HukouLocation { get; set; }

        /// <summary>
        /// QQ号
        /// </summary>
        public string QQ { get; set; }

        /// <summary>
        /// 微信号
        /// </summary>
        public string WeChat { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 是否认证家庭管理
        /// </summary>
        public bool? FamilyManager { get; set; }

        /// <summary>
        /// 是否有护工
        /// </summary>
        public bool? hasNurse { get; set; }

        /// <summary>
        /// 个人爱好
        /// </summary>
        public string Hobby { get; set; }

        /// <summary>
        /// 特长
        /// </summary>
        public string Specialty { get; set; }

        /// <summary>
        /// 是否喜欢旅游
        /// </summary>
        public bool? isLikeTravel { get; set; }

        /// <summary>
        /// 是否参加体育活动
        /// </summary>
        public bool? isLikeSport { get; set; }

        /// <summary>
        /// 是否常住
        /// </summary>
        public bool? isOfenHere { get; set; }

        /// <summary>
        /// 离开时间
        /// </summary>
        public DateTime? OfenLeaveTime { get; set; }

        /// <summary>
        /// 返回时间
        /// </summary>
        public DateTime? OfenComeTime { get; set; }

        /// <summary>
        /// 是否老年人
        /// </summary>
        public bool? isOld { get; set; }

        /// <summary>
        /// 健康状态
        /// </summary>
        public string HealthState { get; set; }

        /// <summary>
        /// 社会活动参与
        /// </summary>
        public string SocialActivity { get; set; }

        /// <summary>
        /// 是否有特殊需求
        /// </summary>
        public bool? hasSpecialNeed { get; set; }

        /// <summary>
        /// 特殊需求描述
        /// </summary>
        public string SpecialNeed { get; set; }

        /// <summary>
        /// 是否有小孩
        /// </summary>
        public bool? isChild { get; set; }

        /// <summary>
        /// 毕业院校
        /// </summary>
        public string School { get; set; }

        /// <summary>
        /// 是否参加课外培训班
        /// </summary>
        public bool? hasAfterSchoolClass { get; set; }

        /// <summary>
        /// 主要交通工具
        /// </summary>
        public string TrafficTool { get; set; }

        /// <summary>
        /// 家庭成员人数
        /// </summary>
        public string OwnerNum { get; set; }

        /// <summary>
        /// 业主是否不诚信
        /// </summary>
        public bool? Integrity { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 业主性质
        /// </summary>
        public string OwnerBusinessType { get; set; }
        /// <summary>
        /// 单位类型
        /// </summary>
        public string Kind { get; set; }
        /// <summary>
        /// 组织机构代码
        /// </summary>
        public string OrgnazationCode { get; set; }
        /// <summary>
        /// 是否为规划开发单位
        /// </summary>
        public string IsDevelopmentUnit { get; set; }
        /// <summary>
        /// 业主类型[使用系统字典表][OWNER_TYPE]
        /// </summary>
        [ForeignKey("DicOwnerType")]
        public Guid OwnerType { get; set; }
        /// <summary>
        /// 用户房屋信息
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual ICollection<OwnerHouse> OwnerHouses { get; set; }

        /// <summary>
        /// 业主证件类型
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysDicItem DicCredentials { get; set; }

        /// <summary>
        /// 业主类别
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysDicItem DicOwnerType { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysDicItem DicGender { get; set; }

        /// <summary>
        /// 所属项目
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual Village Village { get; set; }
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
        /// IPushStatus is implemented explicitly, so code that holds the entity as IPushStatus
        /// reads and writes the inherited CreatedUser field here. There is no separate copy of the
        /// value.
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

        /// <summary>
        /// The same pass-through as CreatedUser: writes made through IPushStatus land on the
        /// inherited UpdatedUser field.
        /// </summary>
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
        #endregion
    }
}
