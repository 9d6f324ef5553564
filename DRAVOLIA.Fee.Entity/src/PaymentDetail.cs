using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity
{
    /// <summary>
    /// 应收款详表
    /// </summary>
    [Table("report_f_payments_detail")]
    public class PaymentDetail : RowVersion_DTO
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
        /// 年份
        /// </summary>
        public Int32? Year { get; set; }

        /// <summary>
        /// 1月份
        /// </summary>
        public Decimal? Month01 { get; set; }

        /// <summary>
        /// 2月份
        /// </summary>
        public Decimal? Month02 { get; set; }

        /// <summary>
        /// 3月份
        /// </summary>
        public Decimal? Month03 { get; set; }

        /// <summary>
        /// 4月份
        /// </summary>
        public Decimal? Month04 { get; set; }

        /// <summary>
        /// 5月份
        /// </summary>
        public Decimal? Month05 { get; set; }

        /// <summary>
        /// 6月份
        /// </summary>
        public Decimal? Month06 { get; set; }

        /// <summary>
        /// 7月份
        /// </summary>
        public Decimal? Month07 { get; set; }

        /// <summary>
        /// 8月份
        /// </summary>
        public Decimal? Month08 { get; set; }

        /// <summary>
        /// 9月份
        /// </summary>
        public Decimal? Month09 { get; set; }

        /// <summary>
        /// 10月份
        /// </summary>
        public Decimal? Month10 { get; set; }

        /// <summary>
        /// 11月份
        /// </summary>
        public Decimal? Month11 { get; set; }

        /// <summary>
        /// 12月份
        /// </summary>
        public Decimal? Month12 { get; set; }

    }


}
