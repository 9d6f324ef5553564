using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity
{
    /// <summary>
    /// 收费统计汇总
    /// </summary>
    [Table("report_f_payments_summary")]
    public class PaymentSummary: RowVersion_DTO
    {
        /// <summary>
        /// 显示顺序
        /// </summary>
        public Int32? ShowIndex { get; set; }

        /// <summary>
        /// 顺序样式
        /// </summary>
        public Int32? IndexStyle { get; set; }

        /// <summary>
        /// 父节点
        /// </summary>
        public Int32? ParentIndex { get; set; }

        /// <summary>
        ///统计期间
        /// </summary>
        public String CostPeriod {  get; set; }

        /// <summary>
        /// 是否当前月份的应收数据
        /// </summary>
        public Boolean? IsCurrent { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid? VillageID { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public String VillageName { get; set; }

        /// <summary>
        /// 项目代码
        /// </summary>
        public String ChargeItemKey { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public String ChargeItemName { get; set; }

        /// <summary>
        /// 收取金额
        /// </summary>
        public Decimal? IncomeAmount { get; set; }

        /// <summary>
        /// 预缴款
        /// </summary>
        public Decimal? PreincomeAmount { get; set; }

        /// <summary>
        /// 返还
        /// </summary>
        public Decimal? BackAmount {  get;set; }

        /// <summary>
        /// 年份
        /// </summary>
        public Int32? Year { get; set;}

        /// <summary>
        /// 月份
        /// </summary>
        public Int32? Month { get; set; }
    }
}
