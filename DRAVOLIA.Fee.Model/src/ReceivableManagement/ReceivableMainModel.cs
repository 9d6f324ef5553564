using DRAVOLIA.Fee.Entity.Enums;
using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 账单主表
    /// </summary>
    public class ReceivableMainModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// 应收
        /// </summary>
        public Nullable<decimal> Receivable { get; set; }
        /// <summary>
        /// 滞纳金
        /// </summary>
        public Nullable<decimal> LateFee { get; set; }
        /// <summary>
        /// 收费项目Id
        /// </summary>
        public Guid ItemId { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public Nullable<EnumBillPaymentStatus> Status { get; set; }
        /// <summary>
        /// 房间Id
        /// </summary>
        public Nullable<Guid> HouseId { get; set; }
        /// <summary>
        /// 抄表记录Id
        /// </summary>
        public Nullable<Guid> InstId { get; set; }
        /// <summary>
        /// 标准ID
        /// </summary>
        public Nullable<Guid> StandardId { get; set; }
        /// <summary>
        /// 账单周期
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public Nullable<DateTime> StartDate { get; set; }
        /// <summary>
        /// 周期
        /// </summary>
        public Nullable<DateTime> EndDate { get; set; }

        /// <summary>
        /// 账单id
        /// </summary>
        public Nullable<System.Guid> ReceivableId { get; set; }

        /// <summary>
        /// 收费项目
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public Nullable<DateTime> CycleStartDate { get; set; }

        /// <summary>
        /// 周期时间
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
        /// Non-nullable enum, so an unset value is the enum's zero member.
        /// </summary>
        public EnumWhetherEnabled WhetherEnabled { get; set; }
    }
}
