/*
 * Maps one row of the report_age_group_f table, which holds arrears for an organisation, village
 * and item within a statistics year-month. The amounts are spread over twelve monthly columns, six
 * over-N-year buckets and an accumulated late fee. Org1 to Org5 and TotalArrears are NotMapped, so
 * they are never stored. The Org names stay null unless code sets them, and the total is
 * recomputed on every read.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.Report
{
    /// <summary>
    /// 账龄分析实体
    /// </summary>
    [Table("report_age_group_f")]
    public class AgeGroupF : RowVersion_DTO
    {
        public virtual Guid? OrgID { get; set; }
        public virtual Guid? VillageID { get; set; }
        public virtual string VillageNo { get; set; }
        public virtual string VillageName { get; set; }
        [NotMapped]
        public virtual string Org1 { get; set; }
        [NotMapped]
        public virtual string Org2 { get; set; }
        [NotMapped]
        public virtual string Org3 { get; set; }
        [NotMapped]
        public virtual string Org4 { get; set; }
        [NotMapped]
        public virtual string Org5 { get; set; }
        public virtual Guid? ItemID { get; set; }
        public virtual string ItemCode { get; set; }
        public virtual string ItemName { get; set; }

        public virtual string StatYearMonth { get; set; }

        /// <summary>
        /// Each month column is nullable, and nothing in this class turns a null month into zero.
        /// This matters for TotalArrears below.
        /// </summary>
        public virtual decimal? JanuaryArrears { set; get; }
        public virtual decimal? FebruaryArrears { set; get; }
        public virtual decimal? MarchArrears { set; get; }
        public virtual decimal? AprilArrears { set; get; }
        public virtual decimal? MayArrears { set; get; }
        public virtual decimal? JuneArrears { set; get; }
        public virtual decimal? JulyArrears { set; get; }
        public virtual decimal? AugustArrears { set; get; }
        public virtual decimal? SeptemberArrears { set; get; }
        public virtual decimal? OctoberArrears { set; get; }
        public virtual decimal? NovemberArrears { set; get; }
        public virtual decimal? DecemberArrears { set; get; }

        /// <summary>
        /// Adds the twelve months, the six year buckets and LateFee with lifted nullable addition,
        /// so a single null operand makes the whole total null. For example, if every field is 10
        /// except AprilArrears, which is null, the result is null rather than 180. Callers who need
        /// a number must fill every field, using zeros where there are no arrears.
        /// </summary>
        [NotMapped]
        public virtual decimal? TotalArrears { get { return JanuaryArrears + FebruaryArrears + MarchArrears + AprilArrears + MayArrears + JuneArrears + JulyArrears + AugustArrears + SeptemberArrears + OctoberArrears + NovemberArrears + DecemberArrears + Above1Year + Above2Year + Above3Year + Above4Year + Above5Year + Above6Year + LateFee; } }

        /// <summary>
        /// 1年以上
        /// </summary>
        public virtual decimal? Above1Year { set; get; }
        /// <summary>
        /// 2年以上
        /// </summary>
        public virtual decimal? Above2Year { set; get; }
        /// <summary>
        /// 3年以上
        /// </summary>
        public virtual decimal? Above3Year { set; get; }
        /// <summary>
        /// 4年以上
        /// </summary>
        public virtual decimal? Above4Year { set; get; }
        /// <summary>
        /// 5年以上
        /// </summary>
        public virtual decimal? Above5Year { set; get; }
        /// <summary>
        /// 6年以上
        /// </summary>
        public virtual decimal? Above6Year { set; get; }
        /// <summary>
        /// 累计滞纳金
        /// </summary>
        public virtual decimal? LateFee { set; get; }
    }
}
