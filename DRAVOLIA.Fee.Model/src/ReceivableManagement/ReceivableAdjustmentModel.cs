using DRAVOLIA.Fee.Entity.Enums;
using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 调账
    /// </summary>
    public class ReceivableAdjustmentModel
    {
        /// <summary>
        /// Non-nullable; unset reads as Guid.Empty.
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 账单主表
        /// </summary>
        public Guid ReceivableAccountNewID { get; set; }
        /// <summary>
        /// 调账值
        /// </summary>
        public string AdjustmentValue { get; set; }
        /// <summary>
        /// 调账人
        /// </summary>
        public string AdjustmentPerson { get; set; }
        /// <summary>
        /// 调账原因
        /// </summary>
        public string Reason { get; set; }
        /// <summary>
        /// 调账时间
        /// </summary>
        public string AdjustmentTime { get; set; }
        /// <summary>
        /// 调账月份
        /// </summary>
        public string Periods { get; set; }
        /// <summary>
        /// 收费类别
        /// </summary>
        public string ChargCategory { get; set; }
        /// <summary>
        /// 收费项目
        /// </summary>
        public string ChargItem { get; set; }
        /// <summary>
        /// 收费项目ID
        /// </summary>
        public Nullable<Guid> ChargItemId { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        public string Receivable { get; set; }
        /// <summary>
        /// 小区编号
        /// </summary>
        public string VillageNO { get; set; }
        /// <summary>
        /// Nullable Guid kept beside the string VillageNO.
        /// </summary>
        public Nullable<Guid> VillageId { get; set; }
        /// <summary>
        /// Nullable Guid kept beside the string BuildingNO.
        /// </summary>
        public Nullable<Guid> BuildingId { get; set; }
        /// <summary>
        /// 楼栋编号
        /// </summary>
        public string BuildingNO { get; set; }
        /// <summary>
        /// 房号编码
        /// </summary>
        public string HouseNO { get; set; }
        /// <summary>
        /// 房号编码
        /// </summary>
        public string HouseCode { get; set; }
        /// <summary>
        /// 年
        /// </summary>
        public string Year { get; set; }
        /// <summary>
        /// 月
        /// </summary>
        public string Month { get; set; }
        /// <summary>
        /// 滞纳金
        /// </summary>
        public string LateFee { get; set; }

        /// <summary>
        /// 调账滞纳金
        /// </summary>
        public string AdjustmentLateFee { get; set; }

        /// <summary>
        /// 费用周期
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 审批流程流程标记 true是需要审批流程
        /// </summary>
        public bool FlowChecked { get; set; }

        /// <summary>
        /// 收款周期
        /// </summary>
        public string ReceivableCostPeriod { get; set; }

        /// <summary>
        /// 审批状态
        /// </summary>
        public string ReviewStatusText { get; set; }

        /// <summary>
        /// 审批状态ID
        /// </summary>
        public EnumReviewStatus ReviewStatus { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string ReviewPerson { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public Nullable<DateTime> PassTime { get; set; }

        /// <summary>
        /// 审核周期
        /// </summary>
        public string PassCostPeriod { get; set; }

        /// <summary>
        /// 是否已销账
        /// </summary>
        public string IsSure { get; set; }
    }
}
