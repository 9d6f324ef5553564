using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 应收账单-总表
    /// </summary>
    [Table("receivable_account_new")]
    public class ReceivableMain : OutDTO,
        ISFYPushStatus, IPushStatus
    {
        /// <summary>
        /// _decimal belongs to each ReceivableMain instance and is set by its constructor, so
        /// creating another bill does not change the rounding of bills that already exist.
        /// </summary>
        private int _decimal = 0;
        /// <summary>
        /// The raw amounts are kept unrounded in these fields. Rounding happens only when the
        /// properties are read, so the stored precision stays as it was set.
        /// </summary>
        private decimal _Receivable;
        private decimal? _LateFee;
        private decimal _FinanceReceivable;
        private decimal _FinanceLateFee;
        /// <summary>
        /// The parameterless constructor is also the one Entity Framework uses to create loaded
        /// entities. Each load therefore calls CommonConfig.GetReceivableDecimal and sets the
        /// precision of the loaded instance.
        /// </summary>
        public ReceivableMain()
        {
            // New bills start out Enabled unless the caller changes WhetherEnabled.
            WhetherEnabled = EnumWhetherEnabled.Enabled;
            _decimal = CommonConfig.GetReceivableDecimal();
        }

        /// <summary>
        /// This constructor sets the precision directly, without reading the config. The
        /// value applies to this instance only.
        /// </summary>
        public ReceivableMain(int initDecimal)
        {
            WhetherEnabled = EnumWhetherEnabled.Enabled;
            // Math.Round accepts only 0 to 28 digits, so any other value here makes every amount
            // getter throw ArgumentOutOfRangeException.
            _decimal = initDecimal;
        }
        /// <summary>
        /// 小区Id
        /// </summary>
        [ForeignKey("Village")]
        public Guid? VillageId { get; set; }
        /// <summary>
        /// 楼栋Id
        /// </summary>
        [ForeignKey("BuildingInfo")]
        public Guid? BuildingId { get; set; }
        /// <summary>
        /// 房屋Id
        /// </summary>
        [ForeignKey("HouseInfo")]
        public Guid? HouseId { get; set; }
        /// <summary>
        /// 仪表Id
        /// </summary>
        [ForeignKey("InstrumentInfo")]
        public Guid? InstId { get; set; }
        /// <summary>
        /// 收费项目Id
        /// </summary>
        [ForeignKey("ChargItem")]
        public Guid? ItemId { get; set; }
        /// <summary>
        /// 收费标准Id
        /// </summary>
        [ForeignKey("ChargStandard")]
        public Guid? StandardId { get; set; }
        /// <summary>
        /// 账单年份
        /// </summary>
        public int Year { get; set; }
        /// <summary>
        /// 账单月份   [修改为组合字段]
        /// </summary>
        public string Month { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal Receivable { get { return Math.Round(_Receivable, _decimal, MidpointRounding.AwayFromZero); } set { _Receivable = value; } }
        /// <summary>
        /// 滞纳金
        /// </summary>
        public decimal? LateFee { get { return Math.Round(this._LateFee ?? 0, _decimal, MidpointRounding.AwayFromZero); } set { this._LateFee = value ?? 0; } }
        /// <summary>
        /// 账单的状态
        /// </summary>
        public EnumBillPaymentStatus? Status { get; set; }
        /// <summary>
        /// 账务状态 已收才会计入收益月报表
        /// </summary>
        public EnumBillPaymentStatus? FinanceStatus { get; set; }
        /// <summary>
        /// 催款状态
        /// </summary>
        public EnumCollectionState? CollectionState { get; set; }
        /// <summary>
        /// 抄表日期
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 计费起始日期
        /// </summary>
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// 计费结束日期
        /// </summary>
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// 计费周期起始时间
        /// </summary>
        public DateTime? CycleStartDate { get; set; }
        /// <summary>
        /// 计费周期结束时间
        /// </summary>
        public DateTime? CycleEndDate { get; set; }
        /// <summary>
        /// 峰（用式表相关）
        /// </summary>
        public decimal? Peak { get; set; }
        /// <summary>
        /// 谷（用式表相关）
        /// </summary>
        public decimal? Valley { get; set; }

        /// <summary>
        /// WhetherEnabled has no nullable type, so it is always stored. Both constructors set it to
        /// Enabled.
        /// </summary>
        public EnumWhetherEnabled WhetherEnabled { get; set; }

        /// <summary>
        /// 财务应收金额
        /// </summary>
        public decimal FinanceReceivable { get { return Math.Round(_FinanceReceivable, _decimal, MidpointRounding.AwayFromZero); } set { _FinanceReceivable = value; } }
        /// <summary>
        /// 滞纳金
        /// </summary>
        public decimal FinanceLateFee { get { return Math.Round(this._FinanceLateFee, _decimal, MidpointRounding.AwayFromZero); } set { this._FinanceLateFee = value; } }
        /// <summary>
        /// 业主Id
        /// </summary>
        [ForeignKey("Owner")]
        public Guid? OwnerID { get; set; }
        /// <summary>
        /// 业主名称
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 应缴日期开始时间
        /// </summary>
        public DateTime? ShouldPayStartDate { get; set; }
        /// <summary>
        /// 应缴日期结束时间
        /// </summary>
        public DateTime? ShouldPayEndDate { get; set; }
        /// <summary>
        /// 是否是手工导入
        /// </summary>
        public bool IsManualInput { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 记录消息
        /// </summary>
        public string RecordMessgae { get; set; }
        /// <summary>
        /// 销售系统编号 建议在MDM生成应收账单列表中得到
        /// </summary>
        public string SerialNo { get; set; }
        /// <summary>
        /// 行号 建议在MDM生成应收账单列表中得到
        /// </summary>
        public string LineNo { get; set; }
        /// <summary>
        /// 账单账期是否已定
        /// </summary>
        public bool? IsSure { get; set; }
        /// <summary>
        /// 合同价 销售系统 如果有合同编号则进行传值
        /// </summary>
        public decimal? ContractAmt { get; set; }
        /// <summary>
        /// 销售折扣点
        /// </summary>
        public decimal? DiscountAmt { get; set; }
        /// <summary>
        /// 所属项目
        /// </summary>
        [JsonIgnore]
        public virtual Village Village { get; set; }
        /// <summary>
        /// 所属楼栋
        /// </summary>
        [JsonIgnore]
        public virtual BuildingInfo BuildingInfo { get; set; }
        /// <summary>
        /// 所属房屋
        /// </summary>
        [JsonIgnore]
        public virtual HouseInfo HouseInfo { get; set; }
        /// <summary>
        /// 所属仪表
        /// </summary>
        [JsonIgnore]
        public virtual InstrumentInfo InstrumentInfo { get; set; }
        /// <summary>
        /// 收费项目
        /// </summary>
        [JsonIgnore]
        public virtual ChargItem ChargItem { get; set; }
        /// <summary>
        /// 所属标准
        /// </summary>
        [JsonIgnore]
        public virtual ChargStandard ChargStandard { get; set; }
        /// <summary>
        /// 所属业主
        /// </summary>
        [JsonIgnore]
        public virtual Owner Owner { get; set; }

        #region 推送SFY相关

        /// <summary>
        /// 数据变更状态
        /// </summary>
        [Column("CrudStatus")]
        public long? CrudStatus { get; set; }

        /// <summary>
        /// 数据推送状态
        /// </summary>
        [Column("PushStatus")]
        public long? PushStatus { get; set; }

        /// <summary>
        /// 推送失败数
        /// </summary>
        [Column("PushFailCount")]
        public int PushFailCount { get; set; }

        /// <summary>
        /// 数据操作方式
        /// </summary>
        public EnumDataOperator DataOperator { get; set; }
        #endregion

        /// <summary>
        /// 收费周期Id
        /// </summary>
        public Guid? ChargeCycleId { get; set; }

        /// <summary>
        /// 获取UniqueId
        /// </summary>
        /// <param name="isInst">是否仪表</param>
        /// <returns></returns>
        public string GetUnique(bool isInst)
        {
            // This key identifies a bill so duplicates can be found. Meter bills are told apart by
            // instrument and CostPeriod; other bills by their charging start and end dates.
            if (isInst)
            {
                // A null Guid formats as an empty segment, for example "h:i:s::2023-05". Bills
                // with different nulls can therefore produce the same key.
                return string.Format("{0}:{1}:{2}:{3}:{4}", this.HouseId, this.ItemId, this.StandardId, this.InstId, this.CostPeriod);
            }
            else
            {
                // The dates are formatted with the current culture, so keys built under different
                // cultures do not match for the same bill.
                return string.Format("{0}:{1}:{2}:{3}:{4}", this.HouseId, this.ItemId, this.StandardId, this.StartDate, this.EndDate);
            }
        }
        /// <summary>
        /// This explicit IPushStatus member forwards to the inherited CreatedUser, so push code can
        /// stamp bills through the interface.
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
        /// This explicit IPushStatus member forwards to the inherited UpdatedUser, with no separate
        /// storage.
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
    }
}
