/*
 * Maps table village_info. Each row describes one residential community: codes, names, area
 * figures, counts of units, parking spaces, lifts and cameras, builder and developer units, a
 * database connection string, and links to a type dictionary item, province, city and county
 * areas, an owning organisation and a plan item. Navigations carry both JsonIgnore and
 * IgnoreDataMember, so both serializers emit the key columns rather than the related rows. Id
 * exposes the inherited ID as text and parses text back into it. CreatedUser and UpdatedUser are
 * forwarded to the base class for IPushStatus.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.System;
namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 小区信息实体
    /// </summary>
    [Table("village_info")]
    public class Village:OutDTO, ISFYPushStatus,IPushStatus,IMdmPushStatus
    {
        /// <summary>
        /// Public parameterless constructor with an empty body, which EF and serializers can use to
        /// create instances before setting properties.
        /// </summary>
        public Village()
        {

        }
        /// <summary>
        /// NotMapped, so Id is not a column; it converts the inherited ID and stores nothing
        /// itself.
        /// </summary>
        [NotMapped]
        public virtual string Id
        {
            // Formats with the default Guid pattern of 32 hex digits in 8-4-4-4-12 hyphenated
            // groups, so the value round-trips through the setter.
            get { return this.ID.ToString(); }
            // Parses the string into ID. A null value throws ArgumentNullException and text in no
            // recognised Guid format throws FormatException, leaving ID unchanged.
            set { this.ID = new Guid(value); }
        }

        /// <summary>
        /// 小区编号
        /// </summary>
        [Column("VillageNo")]
        public string VillageNo { get; set; }
        /// <summary>
        /// 小区代码
        /// </summary>
        [Column("VillageCode")]
        public string VillageCode { get; set; }
        /// <summary>
        /// 小区名称
        /// </summary>
        [Column("VillageName")]
        public string VillageName { get; set; }
        /// <summary>
        /// 小区类型
        /// </summary>
        [ForeignKey("SysDic")]
        [Column("VillageType")]
        public Guid? VillageType { get; set; }
        /// <summary>
        /// 小区类型对象
        /// </summary>
		[JsonIgnore]
        [IgnoreDataMember]
        public virtual SysDicItem SysDic { get; set; }

        /// <summary>
        /// 建设时间
        /// </summary>
        [Column("VillageDate")]
        public DateTime? VillageDate { get; set; }
        /// <summary>
        /// 小区面积（总建筑面积）
        /// </summary>
        [Column("VillageArea")]
        public decimal?  VillageArea { get; set; }
        /// <summary>
        /// 小区地址
        /// </summary>
        [Column("Address")]
        public string Address { get; set; }
        /// <summary>
        /// 物业管理
        /// </summary>
        [Column("Management")]
        public string Management { get; set; }
        /// <summary>
        /// 绿化面积
        /// </summary>
        [Column("GreenArea")]
        public decimal? GreenArea { get; set; }
        /// <summary>
        /// 占地面积
        /// </summary>
        [Column("TotalArea")]
        public decimal?  TotalArea { get; set; }
        /// <summary>
        /// 房屋总建筑面积
        /// </summary>
        [Column("TotalBuildingArea")]
        public decimal? TotalBuildingArea { get; set; }
        /// <summary>
        /// 住宅面积
        /// </summary>
        [Column("ResidentialArea")]
        public decimal?  ResidentialArea { get; set; }
        /// <summary>
        /// 商业面积
        /// </summary>
        [Column("CommerceArea")]
        public decimal? CommerceArea { get; set; }
        /// <summary>
        /// 办公面积
        /// </summary>
        [Column("OfficeArea")]
        public decimal?  OfficeArea { get; set; }
        /// <summary>
        /// 其他生活用房面积
        /// </summary>
        [Column("OtherArea")]
        public decimal?  OtherArea { get; set; }
        /// <summary>
        /// 计费面积
        /// </summary>
        [Column("ChargeArea")]
        public decimal?  ChargeArea { get; set; }
        /// <summary>
        /// 房屋数量（套数）
        /// </summary>
        [Column("Num")]
        public int?  Num { get; set; }
        /// <summary>
        /// 地面停车位
        /// </summary>
        [Column("GroundParking")]
        public int?  GroundParking { get; set; }
        /// <summary>
        /// 地下停车位
        /// </summary>
        [Column("UndergroundParking")]
        public int?  UndergroundParking { get; set; }
        /// <summary>
        /// 绿化率
        /// </summary>
        [Column("GreenRatio")]
        public decimal?  GreenRatio { get; set; }
        /// <summary>
        /// 容积率
        /// </summary>
        [Column("FAR")]
        public decimal?  FAR { get; set; }
        /// <summary>
        /// 竣工日期
        /// </summary>
        [Column("CompletionDate")]
        public DateTime?  CompletionDate { get; set; }
        /// <summary>
        /// 邮政编码
        /// </summary>
        [Column("ZipCode")]
        public string ZipCode { get; set; }
        /// <summary>
        /// 监理单位
        /// </summary>
        [Column("SupervisorUnit")]
        public string SupervisorUnit { get; set; }
        /// <summary>
        /// 施工单位
        /// </summary>
        [Column("ConstructionUnit")]
        public string ConstructionUnit { get; set; }
        /// <summary>
        /// 设计单位
        /// </summary>
        [Column("DesignUnit")]
        public string DesignUnit { get; set; }
        /// <summary>
        /// 开发商单位
        /// </summary>
        [Column("DeveloperUnit")]
        public string DeveloperUnit { get; set; }
        /// <summary>
        /// 成立情况
        /// </summary>
        [Column("OwnersCommitteeState")]
        public string OwnersCommitteeState { get; set; }
        /// <summary>
        /// 电梯数量
        /// </summary>
        [Column("LiftNumber")]
        public int?  LiftNumber { get; set; }
        /// <summary>
        /// 空调数量
        /// </summary>
        [Column("AirconditionNumber")]
        public int? AirconditionNumber { get; set; }
        /// <summary>
        /// 监控探头数量
        /// </summary>
        [Column("CheckNumber")]
        public int?  CheckNumber { get; set; }
        /// <summary>
        /// 阳光service
        /// </summary>
        [Column("SunnyService")]
        public Boolean?  SunnyService { get; set; }
        /// <summary>
        /// 项目状态（字典：预售期项目，管理初期）
        /// </summary>
        [Column("ProjectState")]
        public string ProjectState { get; set; }

        /// <summary>
        /// 计费方式
        /// </summary>
        [Column("ChargeMode")]
        public string ChargeMode { get; set; }

        /// <summary>
        /// 数据库地址
        /// </summary>
        [Column("DbConnectStr")]
        public string DbConnectStr { get; set; }

        /// <summary>
        /// 省编码
        /// </summary>
        [Column("ProvinceId")]
        [ForeignKey("Province")]
        public Guid? ProvinceId { get; set; }
        /// <summary>
        /// 市编码
        /// </summary>
        [ForeignKey("City")]
        [Column("CityId")]
        public Guid? CityId { get; set; }
        /// <summary>
        /// 区、县编码
        /// </summary>
        [ForeignKey("County")]
        [Column("CountyId")]
        public Guid? CountyId { get; set; }
        /// <summary>
        /// 所属公司id
        /// </summary>
        [ForeignKey("SysOrg")]
        [Column("OrgID")]
        public Guid? OrgID { get; set; }

        //<summary>
        /// 计划ID
        /// </summary>
        [ForeignKey("Project")]
        [Column("ProjectId")]
        public Guid? ProjectId { get; set; }

        /// <summary>
        /// 小区性质(字典：工抵房)
        /// </summary>
        [Column("VillagePropertyId")]
        public Guid? VillagePropertyId { get; set; }
        
        /// <summary>
        /// Province, City and County all point to SysArea, so the ForeignKey attributes on
        /// ProvinceId, CityId and CountyId name which navigation each column belongs to. Without
        /// them the three relationships to one table could not be told apart.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysArea Province { set; get; }
        /// <summary>
        /// Paired with CityId and ignored by both serializers, like the other navigations.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysArea City { set; get; }
        /// <summary>
        /// Paired with CountyId.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysArea County { set; get; }

        /// <summary>
        /// Owning organisation, paired with OrgID.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysOrg SysOrg { set; get; }

        /// <summary>
        /// 计划ID
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysDicItem Project { get; set; }

        /// <summary>
        /// 是否显示车位年费
        /// </summary>
        [Column("ShowYearlyFee")]
        public Boolean? ShowYearlyFee { get; set; }

        #region 步骤标准，业务标准新加例（请别删除）
        /// <summary>
        /// CrudStatus and PushStatus are nullable longs, so a row may hold no value.
        /// IgnoreDataMember keeps these columns out of DataContract output while they stay mapped
        /// to the table.
        /// </summary>
        [Column("CrudStatus"), IgnoreDataMember]
        public long? CrudStatus { get; set; }
        [Column("PushStatus"), IgnoreDataMember]
        public long? PushStatus { get; set; }
        /// <summary>
        /// Non-nullable, so a new Village starts at 0 failures, though this class does not set it
        /// in its constructor.
        /// </summary>
        [Column("PushFailCount"), IgnoreDataMember]
        public int PushFailCount { get; set; }
        /// <summary>
        /// No Column attribute, so EF maps the enum by convention to a column named DataOperator.
        /// </summary>
        [IgnoreDataMember]
        public EnumDataOperator DataOperator { get; set; }
        /// <summary>
        /// Nullable flag with no Column attribute, mapped under its own name.
        /// </summary>
        [IgnoreDataMember]
        public bool? IsRepair { get; set; }
        #endregion

        /// <summary>
        /// 生成时间
        /// </summary>
        public DateTime? ComputedDate { get; set; }

        /// <summary>
        /// MdmId and MdmVersion are plain strings mapped under their own names and, unlike the
        /// region above, are not marked IgnoreDataMember.
        /// </summary>
        public string MdmId { get; set; }
        public string MdmVersion { get; set; }
        /// <summary>
        /// Explicit IPushStatus member that forwards to the inherited CreatedUser. It is reachable
        /// only through an IPushStatus reference and shares that property's storage, so a write
        /// through either side is seen by both.
        /// </summary>
        string IPushStatus.CreatedUser
        {
            get { return this.CreatedUser; }
            set { this.CreatedUser = value; }
        }
        /// <summary>
        /// Same forwarding for UpdatedUser.
        /// </summary>
        string IPushStatus.UpdatedUser
        {
            get { return this.UpdatedUser; }
            set { this.UpdatedUser = value; }
        }
    }
}
