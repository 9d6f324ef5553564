using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// One bill line in a house's payment history, with bill, adjustment, late fee, payment and
    /// payer fields side by side.
    /// </summary>
    public class PaymentHistoryModel
    {
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// Id
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 收费项目
        /// </summary>
        public Nullable<Guid> ItemId { get; set; }
        /// <summary>
        /// 收费项目
        /// </summary>
        public string Item { get; set; }
        /// <summary>
        /// 表号
        /// </summary>
        public string InstNo { get; set; }
        /// <summary>
        /// 表底
        /// </summary>
        public string Stand { get; set; }
        /// <summary>
        /// 年
        /// </summary>
        public string Year { get; set; }
        /// <summary>
        /// 账单金额
        /// </summary>
        public decimal Receivable { get; set; }
        /// <summary>
        /// 调账 
        /// </summary>
        public Nullable<decimal> ReceivableAdjust { get; set; }
        /// <summary>
        /// 已收金额
        /// </summary>
        public Nullable<decimal> ReceivedFee { get; set; }
        /// <summary>
        /// 已收滞纳金
        /// </summary>
        public Nullable<decimal> ReceivedLateFee { get; set; }
        /// <summary>
        /// 滞纳金调账
        /// </summary>
        public Nullable<decimal> LateFeeAdjust { get; set; }
        /// <summary>
        /// 滞纳金金额
        /// </summary>
        public Nullable<decimal> LateFee { get; set; }
        /// <summary>
        /// 缴费金额
        /// </summary>
        public Nullable<decimal> Payment { get; set; }
        /// <summary>
        /// 滞纳金缴费金额
        /// </summary>
        public Nullable<decimal> LateFeePayment { get; set; }
        /// <summary>
        /// 累计欠费
        /// </summary>
        public Nullable<decimal> AllArrears { get; set; }
        /// <summary>
        /// 调账
        /// </summary>
        public string Adjust { get; set; }
        /// <summary>
        /// 账单状态
        /// </summary>
        public EnumCollectionState State { get; set; }
        /// <summary>
        /// 收费状态
        /// </summary>
        public EnumBillPaymentStatus Status { get; set; }
        /// <summary>
        /// 年月
        /// </summary>
        public string YearPeroids { get; set; }
        /// <summary>
        /// 超标准额
        /// </summary>
        public Nullable<decimal> ItemReceivable { get; set; }
        /// <summary>
        /// 超标准额缴费金额
        /// </summary>
        public Nullable<decimal> ItemPayment { get; set; }
        /// <summary>
        /// 超标准额滞纳金
        /// </summary>
        public Nullable<decimal> ItemLateFee { get; set; }
        /// <summary>
        /// 超标准额滞纳金缴费金额
        /// </summary>
        public Nullable<decimal> ItemPaymentLateFee { get; set; }
        /// <summary>
        /// 缴费状态
        /// </summary>
        public string PaymentStatues { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime CycleStartDate { get; set; }
        /// <summary>
        /// 周期结束时间
        /// </summary>
        [JsonConverter(typeof(DateConverter))]
        public DateTime CycleEndDate { get; set; }
        /// <summary>
        /// 缴费开始日期
        /// </summary>
        public DateTime ShouldPayStartDate { get; set; }
        /// <summary>
        /// 缴费结束日期
        /// </summary>
        public DateTime ShouldPayEndDate { get; set; }
        /// <summary>
        /// 用量
        /// </summary>
        public string Consumption { get; set; }
        /// <summary>
        /// 是否选择实收金额false 账单false
        /// </summary>
        public bool IsCheck { get; set; }
        /// <summary>
        /// 账单Id
        /// </summary>
        public Guid ReceivableId { get; set; }
        /// <summary>
        /// 实收金额ID
        /// </summary>
        public Nullable<Guid> RealIncomeMainId { get; set; }
        /// <summary>
        /// 小区ID
        /// </summary>
        public Nullable<Guid> VillageId { get; set; }
        /// <summary>
        /// 楼栋ID
        /// </summary>
        public Nullable<Guid> BuildingId { get; set; }
        /// <summary>
        /// 房间ID
        /// </summary>
        public Nullable<Guid> HouseId { get; set; }
        /// <summary>
        /// 缴费方式
        /// </summary>
        public Nullable<Guid> PaymentMethod { get; set; }
        /// <summary>
        /// 缴费方式
        /// </summary>
        public string PaymentMethodName { get; set; }
        /// <summary>
        /// 周期 实收金额的收费周期
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 收款时间
        /// </summary>
        public Nullable<DateTime> AmountDate { get; set; }
        /// <summary>
        /// 缴费人
        /// </summary>
        public string Payer { get; set; }
        /// <summary>
        /// 数据来源
        /// </summary>
        public Nullable<EnumDataSource> DataSource { get; set; }
        /// <summary>
        /// 审批状态
        /// </summary>
        public string ReviewStatusText { get; set; }
        /// <summary>
        /// 是否已销账
        /// </summary>
        public string IsSure { get; set; }
        /// <summary>
        /// 合同抽成金额
        /// </summary>
        public Nullable<decimal> ContractAmt { get; set; }
        /// <summary>
        /// 优惠金额
        /// </summary>
        public Nullable<decimal> DiscountAmt { get; set; }

        /// <summary>
        /// 抄表示数
        /// </summary>
        public string Reading { get; set; }
        /// <summary>
        /// 上次抄表数
        /// </summary>
        public string PreReading { get; set; }

    }
}
