using System;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.DataBase;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 账单类
    /// </summary>
    public class BillModel
    {
        /// <summary>
        /// 账单ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 账单编号
        /// </summary>
        public string BillNo { get; set; }
        /// <summary>
        /// 房屋
        /// </summary>
        public Guid? HouseId { get; set; }
        /// <summary>
        /// House is text shown alongside HouseId; the two are set separately and nothing here keeps
        /// them in step.
        /// </summary>
        public string House { get; set; }
        /// <summary>
        /// 年份
        /// </summary>
        public int Year { get; set; }
        /// <summary>
        /// 账期
        /// </summary>
        public string Periods { get; set; }
        /// <summary>
        /// 账单状态
        /// </summary>
        public string BillStatus { get; set; }
        /// <summary>
        /// 托收状态
        /// </summary>
        public string CollectionStatus { get; set; }
        /// <summary>
        /// 账单日期
        /// </summary>
        public string BillDate { get; set; }
        /// <summary>
        /// 本期应收金额
        /// </summary>
        public decimal CurrentPeriodShouldReceivable { get; set; }
        /// <summary>
        /// 本期实收金额
        /// </summary>
        public decimal CurrentPeriodRealReceivable { get; set; }
        /// <summary>
        /// 以往期应收金额
        /// </summary>
        public decimal PastPeriodShouldReceivable { get; set; }
        /// <summary>
        /// 以往期实收金额
        /// </summary>
        public decimal PastPeriodRealReceivable { get; set; }
        /// <summary>
        /// 滞纳金金额
        /// </summary>
        public decimal LateFee { get; set; }
        /// <summary>
        /// 滞纳金实收
        /// </summary>
        public decimal LateFeeShouldReceivable { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        public string BillReamrk { get; set; }
        /// <summary>
        /// 所有人姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 所有人电话
        /// </summary>
        public string Phone { get; set; }
    }
}
