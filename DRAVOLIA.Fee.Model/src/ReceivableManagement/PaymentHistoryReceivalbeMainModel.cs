using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 实收金额明细 主
    /// </summary>
    public class PaymentHistoryReceivalbeMainModel
    {
        /// <summary>
        /// 缴费
        /// </summary>
        public Nullable<decimal> Payment { get; set; }
        public Nullable<decimal> LateFee { get; set; }

        /// <summary>
        /// 小区Id
        /// </summary>
        public Nullable<Guid> VillageId { get; set; }
        /// <summary>
        /// 小区
        /// </summary>
        public string VillageName { get; set; }
        /// <summary>
        /// 楼栋Id
        /// </summary>
        public Nullable<Guid> BuildingId { get; set; }

        /// <summary>
        /// 楼栋
        /// </summary>
        public string BuildingName { get; set; }
        /// <summary>
        /// 房间Id
        /// </summary>
        public Nullable<Guid> HouseId { get; set; }

        /// <summary>
        /// 房间
        /// </summary>
        public string HouseNo { get; set; }

        /// <summary>
        /// 实收金额主Id
        /// </summary>
        public Nullable<Guid> RealIncomeMainId { get; set; }
        /// <summary>
        /// 缴费方式
        /// </summary>
        public Nullable<Guid> PaymentMethod { get; set; }
        /// <summary>
        /// 缴费方式
        /// </summary>
        public string PaymentMethodName { get; set; }

        /// <summary>
        /// 费用项目Id
        /// </summary>
        public Guid ItemId { get; set; }

        /// <summary>
        /// 费用项目
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public Nullable<DateTime> CycleStartDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public Nullable<DateTime> CycleEndDate { get; set; }
        /// <summary>
        /// 缴费开始日期
        /// </summary>
        public Nullable<DateTime> ShouldPayStartDate { get; set; }
        /// <summary>
        /// 缴费结束日期
        /// </summary>
        public Nullable<DateTime> ShouldPayEndDate { get; set; }

        /// <summary>
        /// 收款周期
        /// </summary>
        public string ReceivableCostPeriod { get; set; }

        /// <summary>
        /// 收款周期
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
        /// 缴费渠道
        /// </summary>
        public string PaymentChannel { get; set; }

    }
}
