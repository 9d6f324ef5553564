using System;

namespace DRAVOLIA.Fee.Model.Commission
{
    /// <summary>
    /// Commission receivable with its fee totals. AdjustFee, AdjustingFee and PayedFee are
    /// nullable, and C# arithmetic with a null decimal? gives null, e.g. 100 - (decimal?)null is
    /// null, so use "?? 0" first. UnPayFee is not computed here.
    /// </summary>
    public class CommissionReceivableModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 小区编号
        /// </summary>
        public Guid? VillageId { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 收费项编号
        /// </summary>
        public Guid? ItemId { get; set; }

        /// <summary>
        /// 收费项名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal Receivable { get; set; }

        /// <summary>
        /// 调整金额
        /// </summary>
        public decimal? AdjustFee { get; set; }

        /// <summary>
        /// 调整中金额
        /// </summary>
        public decimal? AdjustingFee { get; set; }

        /// <summary>
        /// 已付金额
        /// </summary>
        public decimal? PayedFee { get; set; }

        /// <summary>
        /// 未付金额
        /// </summary>
        public decimal UnPayFee { get; set; }

        /// <summary>
        /// 开始账期
        /// </summary>
        public string StartCostPeriod { get; set; }

        /// <summary>
        /// 截止账期
        /// </summary>
        public string EndCostPeriod { get; set; }

        /// <summary>
        /// 账期
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 是否清账
        /// </summary>
        public bool? IsClean { get; set; }

        /// <summary>
        /// 是否调账
        /// </summary>
        public bool? IsAdjust { get; set; }

        /// <summary>
        /// 账期开始日期
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// 账期截止日期
        /// </summary>
        public DateTime? EndDate { get; set; }
    }
}
