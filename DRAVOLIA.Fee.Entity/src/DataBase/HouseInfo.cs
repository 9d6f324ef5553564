using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.System;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 房屋
    /// </summary>
    [Table("house_info")]
    public class HouseInfo : OutDTO, ISFYPushStatus, IPushStatus, IMdmPushStatus
    {
        /// <summary>
        /// Unmapped string alias of ID. The Guid constructor throws on null or bad input, so
        /// callers must pass a valid Guid string.
        /// </summary>
        [NotMapped]
        public virtual string Id
        {
            get { return ID.ToString(); }
            set { ID = new Guid(value); }
        }

        /// <summary>
        /// 小区
        /// </summary>
        [ForeignKey("Village")]
        public Guid? VillageId { get; set; }
        /// <summary>
        /// 楼栋
        /// </summary>
        [ForeignKey("BuildingInfo")]
        public Guid BuildingId { get; set; }
        /// <summary>
        /// 房屋代码
        /// </summary>
        public string HouseCode { get; set; }
        /// <summary>
        /// 门牌号
        /// </summary>
        public string HouseNo { get; set; }
        /// <summary>
        /// 居住状态
        /// </summary>
        [ForeignKey("LivingState")]
        public Guid? HouseLivingState { get; set; }
        /// <summary>
        /// 业主
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 账单地址
        /// </summary>
        public string BillAddress { get; set; }
        /// <summary>
        /// 是否匿名账户
        /// </summary>
        public EnumHouseIsAnonymous? IsAnonymous { get; set; }
        /// <summary>
        /// 楼层
        /// </summary>
        public int? HouseFloor { get; set; }
        /// <summary>
        /// 房屋状态
        /// </summary>
        public EnumHouseStatus? HouseState { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 代收标记
        /// 空值：无代收账户 代收账户在费用系统中无法删除
        /// </summary>
        public EnumBankFlag? BankFlag { get; set; }
        /// <summary>
        /// 账户名称
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// 开户银行
        /// </summary>
        public string BankDeposit { get; set; }
        /// <summary>
        /// 账号
        /// </summary>
        public string BankAccount { get; set; }
        /// <summary>
        /// 账户性质
        /// </summary>
        public Guid? AccountNature { get; set; }
        /// <summary>
        /// 开发商空置
        /// </summary>
        public int? isDeveloperVacancy { get; set; }
        /// <summary>
        /// 业主空置
        /// </summary>
        public int? isOwnerVacancy { get; set; }
        /// <summary>
        /// 是否封存
        /// 1939bb29-90d0-471e-b9a9-8b9d497c5c1a
        /// </summary>
        public string SealedState { get; set; }
        /// <summary>
        /// 出租状态
        /// 1939bb88-6e30-4770-ab5a-849a089c0598
        /// </summary>
        public string RentState { get; set; }
        /// <summary>
        /// 建筑面积
        /// </summary>
        public decimal? Area { get; set; }
        /// <summary>
        /// 卧室个数
        /// </summary>
        public int? BedroomNumber { get; set; }
        /// <summary>
        /// 客厅个数
        /// </summary>
        public int? SittingRoomNumber { get; set; }
        /// <summary>
        /// 厨房个数
        /// </summary>
        public int? KitchenNumber { get; set; }
        /// <summary>
        /// 卫生间个数
        /// </summary>
        public int? ToiletNumber { get; set; }
        /// <summary>
        /// 阳台个数
        /// </summary>
        public int? BalconyNumber { get; set; }
        /// <summary>
        /// 装修时间
        /// </summary>
        public DateTime? DecoratedTime { get; set; }
        /// <summary>
        /// 房屋用途
        /// 1939bda9-0256-401d-9a91-ef119094599f
        /// </summary>
        public string UseType { get; set; }
        /// <summary>
        /// 投资性质
        /// 1939bdcf-6fe7-4f05-b42c-a2287ce69a5a
        /// </summary>
        public string InvestmentType { get; set; }
        /// <summary>
        /// 买卖合同签订时间
        /// </summary>
        public DateTime? TransactionTime { get; set; }
        /// <summary>
        /// 预计清分建筑面积
        /// </summary>
        public decimal? BuildingArea { get; set; }
        /// <summary>
        /// 空置原因
        /// 1939be99-ec68-4164-9ce4-708910e3effe
        /// </summary>
        public string VacancyReason { get; set; }
        /// <summary>
        /// 承包人
        /// </summary>
        public string Contractor { get; set; }
        /// <summary>
        /// 入住日期
        /// </summary>
        public DateTime? ContractDate { get; set; }
        /// <summary>
        /// 交房时间
        /// </summary>
        public DateTime? OccupationTime { get; set; }
        /// <summary>
        /// 市场价
        /// </summary>
        public decimal? TotalPrices { get; set; }
        /// <summary>
        /// 房屋业态CODE
        /// 比较特殊处理
        /// </summary>
        public byte[] BusinessNum { get; set; }
        /// <summary>
        /// 房屋业态
        /// </summary>
        [ForeignKey("SysDicItem")]
        public Guid? PropertyType { get; set; }
        /// <summary>
        /// 房屋欠费
        /// </summary>
        public decimal? Arrears { get; set; }
        /// <summary>
        /// 滞纳金欠费
        /// </summary>
        public decimal? LateFeeArrears { get; set; }

        /// <summary>
        /// Stored separately from HouseNo; nothing here keeps the two in step.
        /// </summary>
        public string K_HouseNo { get; set; }
        /// <summary>
        /// 缴款码
        /// </summary>
        public string PaymentCode { get; set; }
        /// <summary>
        /// 计算日期
        /// </summary>
        public DateTime? ComputedDate { get; set; }

        /// <summary>
        /// VillageId is nullable but BuildingId is not. A house must sit in a building but may lack
        /// a direct village link.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual Village Village { get; set; }
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual BuildingInfo BuildingInfo { get; set; }
        /// <summary>
        /// Two SysDicItem navigations exist, tied by ForeignKey names to PropertyType and
        /// HouseLivingState. Renaming either navigation breaks that mapping.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysDicItem SysDicItem { get; set; }
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysDicItem LivingState { get; set; }
        /// <summary>
        /// Collections are ignored in JSON and DataContract output so serializing a house does not
        /// walk into owners or statement rows.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual ICollection<OwnerHouse> OwnerHouses { get; set; }
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual ICollection<HouseChargeItemInfo> HouseChargeItemInfo { get; set; }

        /// <summary>
        /// These columns hold push and CRUD state for exchange with other systems. They are
        /// persisted but hidden from DataContract serialization.
        /// </summary>
        [Column("CrudStatus")]
        [IgnoreDataMember]
        public long? CrudStatus { get; set; }

        [Column("PushStatus")]
        [IgnoreDataMember]
        public long? PushStatus { get; set; }

        [Column("PushFailCount")]
        [IgnoreDataMember]
        public int PushFailCount { get; set; }

        [IgnoreDataMember]
        public EnumDataOperator DataOperator { get; set; }

        #region MDM标记
        /// <summary>
        /// mdm中Id
        /// </summary>
        public string MdmId { get; set; }

        /// <summary>
        /// mdm中版本号
        /// </summary>
        public string MdmVersion { get; set; }
        #endregion

        /// <summary>
        /// Explicit IPushStatus members that simply forward to the inherited audit user fields.
        /// </summary>
        string IPushStatus.CreatedUser
        {
            get { return base.CreatedUser; }
            set { base.CreatedUser = value; }
        }
        string IPushStatus.UpdatedUser
        {
            get { return base.UpdatedUser; }
            set { base.UpdatedUser = value; }
        }
    }
}
