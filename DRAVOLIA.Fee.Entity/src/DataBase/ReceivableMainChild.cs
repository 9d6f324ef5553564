using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 应收费账户子表 
    /// </summary>
    [Table("receivable_account_new_child")]
    public class ReceivableMainChild : OutDTO, ISFYPushStatus
    {
        public ReceivableMainChild()
        {
            // New rows start enabled, so a soft-delete flag has to be set explicitly.
            WhetherEnabled = EnumWhetherEnabled.Enabled;
            // The rounding precision comes from CommonConfig.GetReceivableDecimal() and is stored
            // in a static field, so every constructor call resets it for all instances, including
            // rows already loaded.
            _decimal = CommonConfig.GetReceivableDecimal();
        }
        /// <summary>
        /// This is shared by all instances and stays 0 until the first constructor runs, so the
        /// getters round to whole units until then.
        /// </summary>
        private static int _decimal = 0;
        /// <summary>
        /// 小区ID
        /// </summary>
        [ForeignKey("Village")]
        public Guid? VillageId { get; set; }
        /// <summary>
        /// 楼宇ID
        /// </summary>
        [ForeignKey("BuildingInfo")]
        public Guid? BuildingId { get; set; }
        /// <summary>
        /// 房号ID
        /// </summary>
        [ForeignKey("HouseInfo")]
        public Guid? HouseId { get; set; }
        /// <summary>
        /// 设备ID
        /// </summary>
        [ForeignKey("InstrumentInfo")]
        public Guid? InstId { get; set; }
        /// <summary>
        /// 项目ID
        /// </summary>
        [ForeignKey("ChargItem")]
        public Guid? ItemId { get; set; }
        /// <summary>
        /// 价格ID
        /// </summary>
        [ForeignKey("ChargStandard")]
        public Guid? StandardId { get; set; }
        /// <summary>
        /// 年
        /// </summary>
        public int Year { get; set; }
        /// <summary>
        /// 月
        /// </summary>
        public string Month { get; set; }
        /// <summary>
        /// This holds the unrounded value; only the Receivable getter rounds it, so sums taken over
        /// the backing field and over the property can differ.
        /// </summary>
        private decimal _Receivable;
        /// <summary>
        /// 应收
        /// </summary>
        public decimal Receivable { get { return Math.Round(_Receivable, _decimal, MidpointRounding.AwayFromZero); } set { _Receivable = value; } }
        /// <summary>
        /// The setter stores null as 0 and the getter also reads null as 0, so LateFee never
        /// returns null even though its type is nullable.
        /// </summary>
        private decimal? _LateFee;
        /// <summary>
        /// 滞纳金
        /// </summary>
        public decimal? LateFee { get { return Math.Round(_LateFee ?? 0, _decimal, MidpointRounding.AwayFromZero); } set { _LateFee = value ?? 0; } }
        /// <summary>
        /// 缴费状态 [1 已缴纳 2 未缴纳 3 部分缴纳 4 多缴]
        /// </summary>
        public EnumBillPaymentStatus? Status { get; set; }

        /// <summary>
        /// 财务缴费状态 参考状态
        /// </summary>
        public EnumBillPaymentStatus? FinanceStatus { get; set; }

        /// <summary>
        /// 缴费状态 [1 已缴纳 2 未缴纳 3 部分缴纳 4 多缴]
        /// </summary>
        public EnumCollectionState? CollectionState { get; set; }
        /// <summary>
        /// 账期
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// 周期开始时间
        /// </summary>
        public DateTime? CycleStartDate { get; set; }
        /// <summary>
        /// 周期开始时间
        /// </summary>
        public DateTime? CycleEndDate { get; set; }
        /// <summary>
        /// 锋值
        /// </summary>
        public decimal? Peak{get;set;}
        /// <summary>
        /// 谷值
        /// </summary>
        public decimal? Valley{get;set;}
        /// <summary>
        /// 是否被删除 默认未删除
        /// </summary>
        public EnumWhetherEnabled WhetherEnabled { get; set; }

        /// <summary>
        /// This is rounded on read like Receivable, e.g. 12.345 with 2 decimals reads as 12.35
        /// because of AwayFromZero, and -12.345 reads as -12.35.
        /// </summary>
        private decimal _FinanceReceivable;

        /// <summary>
        /// 【财务口径】本金余额
        /// </summary>
        public decimal FinanceReceivable { get { return Math.Round(_FinanceReceivable, _decimal, MidpointRounding.AwayFromZero); } set { _FinanceReceivable = value; } }
        /// <summary>
        /// Only the getter rounds this value; the backing field keeps full precision.
        /// </summary>
        private decimal _FinanceLateFee;
        /// <summary>
        /// 【财务口径】滞纳余额
        /// </summary>
        public decimal FinanceLateFee { get { return Math.Round(_FinanceLateFee, _decimal, MidpointRounding.AwayFromZero); } set { _FinanceLateFee = value; } }

        /// <summary>
        /// 所属人(业主ID)
        /// </summary>
        [ForeignKey("Owner")]
        public Guid? OwnerID { get; set; }

        /// <summary>
        /// 业主姓名 冗余字段
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 账期开始时间
        /// </summary>
        public DateTime? ShouldPayStartDate { get; set; }

        /// <summary>
        /// 账期结束时间
        /// </summary>
        public DateTime? ShouldPayEndDate { get; set; }

        /// <summary>
        /// 是否人工维护
        /// </summary>
        public bool IsManualInput { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 备注记录消息
        /// </summary>
        public string RecordMessgae { get; set; }

        /// <summary>
        /// 串号
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        public string LineNo { get; set; }

        /// <summary>
        /// 是否确定计算
        /// </summary>
        public bool? IsSure { get; set; }

        /// <summary>
        /// 合同金额
        /// </summary>
        public decimal? ContractAmt { get; set; }

        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal? DiscountAmt { get; set; }

        #region  实体
        [JsonIgnore]
        public virtual Village Village { get; set; }
        [JsonIgnore]
        public virtual BuildingInfo BuildingInfo { get; set; }
        [JsonIgnore]
        public virtual HouseInfo HouseInfo { get; set; }
        [JsonIgnore]
        public virtual InstrumentInfo InstrumentInfo { get; set; }
        [JsonIgnore]
        public virtual ChargItem ChargItem { get; set; }
        [JsonIgnore]
        public virtual ChargStandard ChargStandard { get; set; }
        [JsonIgnore]
        public virtual Owner Owner { get; set; }
        /// <summary>
        /// This is excluded from JSON so that serializing a row does not pull in its adjustment
        /// history.
        /// </summary>
        [JsonIgnore]
        public virtual ICollection<ReceivableAdjustmentInfo> ReceivableAdjustmentInfos { get; set; }
        [JsonIgnore]
        public virtual ICollection<PaymentHistory> PaymentHistorys { get; set; }

        /// <summary>
        /// 本地修改状态 
        /// </summary>
        [Column("CrudStatus")]
        public long? CrudStatus { get; set; }

        /// <summary>
        /// 推送状态
        /// </summary>
        [Column("PushStatus")]
        public long? PushStatus { get; set; }

        /// <summary>
        /// 推送失败次数
        /// </summary>
        [Column("PushFailCount")]
        public int PushFailCount { get; set; }

        /// <summary>
        /// 数据操作员
        /// </summary>
        public EnumDataOperator DataOperator { get; set; }

        /// <summary>
        /// 账期应缴Id
        /// </summary>
        public Guid? ChargeCycleId { get; set; }

        /// <summary>
        /// 所属主账期
        /// </summary>
        [ForeignKey("ReceivableMain")]
        public Guid? ReceivableId { get; set; }
        /// <summary>
        /// This is the parent period record that ReceivableId points to; it is excluded from JSON.
        /// </summary>
        [JsonIgnore]
        public virtual ReceivableMain ReceivableMain { get; set; }
        #endregion

        /// <summary>
        /// 资源唯一
        /// </summary>
        /// <returns></returns>
        public string GetUnique(bool isInst)
        {
            // Meter rows are keyed by cost period, while house rows are keyed by their date range,
            // so one meter can have only one row per period.
            if (isInst)
            {
                // A null Guid or period formats as an empty segment, e.g. "h:i:s::2018-01", so
                // rows with different nulls can still collide.
                return $"{this.HouseId}:{this.ItemId}:{this.StandardId}:{this.InstId}:{this.CostPeriod}";
            }
            else
            {
                // The DateTime values format with the current culture, so keys made on machines
                // with different cultures will not match.
                return $"{this.HouseId}:{this.ItemId}:{this.StandardId}:{this.StartDate}:{this.EndDate}";
            }
        }
    }
}
