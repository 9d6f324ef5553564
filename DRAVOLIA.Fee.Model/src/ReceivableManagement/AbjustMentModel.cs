using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// Header for an adjustment list row, with optional ID and time range.
    /// </summary>
    public class AbjustMentModel
    {
        /// <summary>
        /// Null when the header is not yet saved or when it is used as a filter.
        /// </summary>
        public Guid? ID { get; set; }
        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid? VillageID { get; set; }
        /// <summary>
        /// 小区编号
        /// </summary>
        public string VillageNo { get; set; }
        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }
        /// <summary>
        /// 楼栋编号
        /// </summary>
        public string BuildingNo { get; set; }
        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }
        /// <summary>
        /// 房屋编号
        /// </summary>
        public string HouseNo { get; set; }
        /// <summary>
        /// 项目类型
        /// </summary>
        public string ProjectNo { get; set; }
        /// <summary>
        /// 应收单
        /// </summary>
        public string BIL_NO { get; set; }
        /// <summary>
        /// 调账单号
        /// </summary>
        public string Abjust_No { get; set; }
        /// <summary>
        /// 调账原因
        /// </summary>
        public string Abjust_Resion { get; set; }
        /// <summary>
        /// 发送状态
        /// </summary>
        public string Send_State { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime? CreatedTime { get; set; }
        /// <summary>
        /// 操作
        /// </summary>
        public string Operation { get; set; }
    }

    /// <summary>
    /// Line of an adjustment. Its amount is nullable, so a missing amount is null rather than 0.
    /// </summary>
    public class TFAbjustMentModel
    {
        public Guid? ID { get; set; }
        /// <summary>
        /// 小区编号
        /// </summary>
        public string VillageNo { get; set; }
        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }
        /// <summary>
        /// 楼栋编号
        /// </summary>
        public string BuildingNo { get; set; }
        /// <summary>
        /// 房屋编号
        /// </summary>
        public string HouseNo { get; set; }
        /// <summary>
        /// 调账单号
        /// </summary>
        public string Abjust_No { get; set; }
        /// <summary>
        /// 调账单状态
        /// </summary>
        public string Abjust_State { get; set; }
        /// <summary>
        /// This group has no descriptions. Amt being null differs from an amount of 0.
        /// </summary>
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string PayName { get; set; }
        public string CostName { get; set; }
        /// <summary>
        /// Nullable, unlike Amt in the correction list.
        /// </summary>
        public decimal? Amt { get; set; }
        /// <summary>
        /// 费用账期
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 预收年份
        /// </summary>
        public string PreYear { get; set; }
        /// <summary>
        /// 预收月份
        /// </summary>
        public string PreMonth { get; set; }
    }
}
