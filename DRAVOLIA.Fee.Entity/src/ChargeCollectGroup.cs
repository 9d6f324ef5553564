using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity
{
    /// <summary>
    /// 费用统计分组
    /// </summary>
    [Table("report_chargecollect_group")]
    public class ChargeCollectGroup : RowVersion_DTO
    {
        /// <summary>
        /// 组织机构Code
        /// </summary>
        public virtual Guid? OrgID { get; set; }

        /// <summary>
        /// 楼宇ID
        /// </summary>
        public virtual Guid? VillageID { get; set; }

        /// <summary>
        /// 楼宇编号
        /// </summary>
        public virtual string VillageNo { get; set; }

        /// <summary>
        /// 楼宇名称
        /// </summary>
        public virtual string VillageName { get; set; }

        /// <summary>
        /// 设施设备
        /// </summary>
        [NotMapped]
        public virtual string Org1 { get; set; }
        /// <summary>
        /// 设施设备
        /// </summary>
        [NotMapped]
        public virtual string Org2 { get; set; }
        /// <summary>
        /// 设施设备
        /// </summary>
        [NotMapped]
        public virtual string Org3 { get; set; }
        /// <summary>
        /// 设施设备
        /// </summary>
        [NotMapped]
        public virtual string Org4 { get; set; }
        /// <summary>
        /// 设施设备
        /// </summary>
        [NotMapped]
        public virtual string Org5 { get; set; }

        /// <summary>
        /// 收费项目ID
        /// </summary>
        public virtual Guid? ItemID { get; set; }

        /// <summary>
        /// 收费项目编号
        /// </summary>
        public virtual string ItemCode { get; set; }

        /// <summary>
        /// 收费项目名称
        /// </summary>
        public virtual string ItemName { get; set; }


        /// <summary>
        /// 统计年月
        /// </summary>
        public virtual string StatYearMonth { get; set; }

        /// <summary>
        /// 统计方式
        /// </summary>
        public virtual string StatWay { get; set; }

        /// <summary>
        /// 当年总应收
        /// </summary>
        public virtual decimal? CurYearAllRec { get; set; }

        /// <summary>
        /// 历史年度应收合计
        /// </summary>
        public virtual decimal? HisYearRec { get; set; }


        /// <summary>
        /// 历史年度应收调整
        /// </summary>
        public virtual decimal? HisYearRecAdj { get; set; }


        /// <summary>
        /// 本年度应收小于等于当前月
        /// </summary>
        public virtual decimal? CurRecFee { get; set; }

        /// <summary>
        /// 本年度应收小于等于当前月调整
        /// </summary>
        public virtual decimal? CurRecFeeAdj { get; set; }


        /// <summary>
        /// 本年度应收大于当前月
        /// </summary>
        public virtual decimal? CurRecMonthFee { get; set; }

        /// <summary>
        /// 本年度应收大于当前月调整
        /// </summary>
        public virtual decimal? CurRecMonthFeeAdj { get; set; }

        /// <summary>
        /// 本年度应收滞纳金
        /// </summary>
        public virtual decimal? RecLateFee { get; set; }

        /// <summary>
        /// 以前年度累计收费未扣往
        /// </summary>
        public virtual decimal? PayHisYearRec { get; set; }

        /// <summary>
        /// 本年度收费
        /// </summary>
        public virtual decimal? PayCurYearRec { get; set; }



        /// <summary>
        /// 历史年度预付累计
        /// </summary>
        public virtual decimal? HisYearPrepay { get; set; }


        /// <summary>
        /// 本年度预付非本月
        /// </summary>
        public virtual decimal? NotCurDatePrepay { get; set; }

        /// <summary>
        /// 后年度预付
        /// </summary>
        public virtual decimal? LateYearPrepay { get; set; }

        /// <summary>
        /// 退费
        /// </summary>
        public virtual decimal? RefundFee { get; set; }

        /// <summary>
        /// 失效滞纳金
        /// </summary>
        public virtual decimal? PayLateFee { get; set; }
        /// <summary>
        /// 是否快照数据
        /// </summary>
        public virtual int? IsSnapshot { get; set; }
        /// <summary>
        /// 统计日期
        /// </summary>
        public virtual DateTime? StatDate { get; set; }
        /// <summary>
        /// 历史年度退费
        /// </summary>
        public virtual decimal? HisRefundFee { get; set; }
        /// <summary>
        /// 历史年度退滞纳金
        /// </summary>
        public virtual decimal? HisRefundLateFee { get; set; }
        /// <summary>
        /// 本年度退费
        /// </summary>
        public virtual decimal? CurRefundFee { get; set; }
        /// <summary>
        /// 本年度退滞纳金
        /// </summary>
        public virtual decimal? CurRefundLateFee { get; set; }
    }
}
