using System;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.DataBase;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 账单详情类
    /// </summary>
    public class BillInfoModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 年份
        /// </summary>
        public int Year { get; set; }
        /// <summary>
        /// 账期
        /// </summary>
        public string Periods { get; set; }
        /// <summary>
        /// 账单ID
        /// </summary>
        public Guid? BillId { get; set; }
        /// <summary>
        /// 费用分类
        /// </summary>
        public string Category { get; set; }
        /// <summary>
        /// 收费项目
        /// </summary>
        public string Item { get; set; }
        /// <summary>
        /// 收费标准
        /// </summary>
        public string Standard { get; set; }
        /// <summary>
        /// 周期
        /// </summary>
        public string Week { get; set; }
        /// <summary>
        /// 本期应收金额
        /// </summary>
        public decimal? CurrentPeriodShouldReceivable { get; set; }
        /// <summary>
        /// 本期实收金额
        /// </summary>
        public decimal? CurrentPeriodRealReceivable { get; set; }
        /// <summary>
        /// 滞纳金额
        /// </summary>
        public decimal? LateFee { get; set; }
        /// <summary>
        /// 滞纳金实收
        /// </summary>
        public decimal? LateFeeShouldReceivable { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        public string Reamrk { get; set; }
    }
}
