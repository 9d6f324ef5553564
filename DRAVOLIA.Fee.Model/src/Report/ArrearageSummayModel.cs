using System;
using DRAVOLIA.Fee.Entity;

namespace DRAVOLIA.Fee.Model.Report
{
    /// <summary>
    /// 欠费账务型Model
    /// </summary>
    public class ArrearageSummayModel
    {
        /// <summary>
        /// 园区ID
        /// </summary>
        public Guid? VillageId { get; set; }

        /// <summary>
        /// 园区名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 楼栋ID
        /// </summary>
        public Guid? BuildingId { get; set; }

        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }

        /// <summary>
        /// 房屋ID
        /// </summary>
        public Guid? HouseId { get; set; }

        /// <summary>
        /// 门牌号
        /// </summary>
        public string HouseNo { get; set; }

        /// <summary>
        /// 费目ID
        /// </summary>
        public Guid? ItemId { get; set; }

        /// <summary>
        /// 费目名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 标准ID
        /// </summary>
        public Guid? StandardId { get; set; }

        /// <summary>
        /// 标准名称
        /// </summary>
        public string StandardName { get; set; }

        /// <summary>
        /// 收费周期
        /// </summary>
        public int ChargeCycle { get; set; }

        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal Receivable { get; set; }

        /// <summary>
        /// 总滞纳金金额
        /// </summary>
        public decimal? LateFee { get; set; }

        /// <summary>
        /// 调整金额
        /// </summary>
        public decimal? AdjustmentValue { get; set; }

        /// <summary>
        /// 调整滞纳金金额
        /// </summary>
        public decimal? AdjustmentLateFee { get; set; }

        /// <summary>
        /// 收款金额
        /// </summary>
        public decimal? Payment { get; set; }

        /// <summary>
        /// 收款滞纳金
        /// </summary>
        public decimal? PayLateFee { get; set; }

        /// <summary>
        /// 退款费用
        /// </summary>
        public decimal? RefundMoney { get; set; }

        /// <summary>
        /// 退款滞纳金金额
        /// </summary>
        public decimal? RefundLateFee { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        public string PaymentMethod { get; set; }

        /// <summary>
        /// 期数
        /// </summary>
        public string InstNo { get; set; }

        /// <summary>
        /// 收支核算状态
        /// </summary>
        public string CollectionState { get; set; }

        /// <summary>
        /// 费用所属期
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 费用所属开始日期
        /// </summary>
        public DateTime CycleStartDate { get; set; }

        /// <summary>
        /// 费用所属结束日期
        /// </summary>
        public DateTime CycleEndDate { get; set; }

        /// <summary>
        /// 起始日期
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 到期日期
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 应收日期起
        /// </summary>
        public DateTime ShouldPayStartDate { get; set; }

        /// <summary>
        /// 应收日起止
        /// </summary>
        public DateTime ShouldPayEndDate { get; set; }
    }
}
