using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.Enums;
using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// One payment record with its refund state; Payment, LateFee and RefundPay are plain decimals,
    /// so unset amounts read as 0.
    /// </summary>
    public class PaymentRecordModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 小区
        /// </summary>
        public Nullable<Guid> VillageId { get; set; }
        /// <summary>
        /// 费用项目
        /// </summary>
        public string Item { get; set; }
        /// <summary>
        /// 费用项目Id
        /// </summary>
        public Nullable<Guid> ItemId { get; set; }
        /// <summary>
        /// 费用周期
        /// </summary>
        public string Year { get; set; }
        /// <summary>
        /// String period alongside Year; kept as text, so it is never parsed here.
        /// </summary>
        public string RecCostPeriod { get; set; }
        /// <summary>
        /// 缴费方式
        /// </summary>
        public string PaymentMethod { get; set; }
        /// <summary>
        /// 缴费方式实体Id
        /// </summary>
        public Nullable<System.Guid> PaymentMethodId { get; set; }
        /// <summary>
        /// 数据来源
        /// </summary>
        public Nullable<EnumDataSource> DataSource { get; set; }

        /// <summary>
        /// 数据来源
        /// </summary>
        public string DataSourceString { get; set; }
        /// <summary>
        /// 缴费金额
        /// </summary>
        public decimal Payment { get; set; }
        /// <summary>
        /// 滞纳金
        /// </summary>
        public decimal LateFee { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public Nullable<DateTime> CreateTime { get; set; }
        /// <summary>
        /// 缴费明细
        /// </summary>
        public string Detaile { get; set; }
        /// <summary>
        /// 退款金额
        /// </summary>
        public decimal RefundPay { get; set; }
        /// <summary>
        /// 退款备注
        /// </summary>
        public string RefundRemark { get; set; }
        /// <summary>
        /// 退款状态
        /// </summary>
        public EnumRefund RefundStatus { get; set; }
        /// <summary>
        /// 房间名称
        /// </summary>
        public string HouseName { get; set; }
        /// <summary>
        /// 房间Id
        /// </summary>
        public Nullable<Guid> HouseId { get; set; }
        /// <summary>
        /// 账单主表id
        /// </summary>
        public Nullable<Guid> ReceivableNewId { get; set; }
        /// <summary>
        /// 账单子表id
        /// </summary>
        public Nullable<Guid> ReceivableChildId { get; set; }
        /// <summary>
        /// 退款方式 
        /// </summary>
        public Nullable<EnumReturnWay> ReturnWay { get; set; }
    }
}
