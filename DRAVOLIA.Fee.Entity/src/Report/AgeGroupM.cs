/*
 * Maps one row of the report_age_group_m table, which holds arrears for one village and one charge
 * item. The amounts sit in twelve month columns, six AboveNYear columns and LateFee. The Org1 to
 * Org5 strings and TotalArrears are marked NotMapped, so they exist only on the object and are
 * never read from or written to the table. TotalArrears is recomputed on every read from the
 * nineteen stored amounts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.Report
{
    [Table("report_age_group_m")]
    public class AgeGroupM : RowVersion_DTO
    {
        public virtual Guid? OrgID { get; set; }

        public virtual Guid? VillageID { get; set; }

        public virtual string VillageNo { get; set; }

        public virtual string VillageName { get; set; }

        /// <summary>
        /// Unlike the house-level report classes, OrgID is a mapped column here, and only these
        /// five Org strings are kept off the table.
        /// </summary>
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

        /// <summary>
        /// 统计年
        /// </summary>
        public virtual string StatYearMonth { get; set; }

        public virtual decimal? JanuaryArrears { get; set; }

        public virtual decimal? FebruaryArrears { get; set; }

        public virtual decimal? MarchArrears { get; set; }

        public virtual decimal? AprilArrears { get; set; }

        public virtual decimal? MayArrears { get; set; }

        public virtual decimal? JuneArrears { get; set; }

        public virtual decimal? JulyArrears { get; set; }

        public virtual decimal? AugustArrears { get; set; }

        public virtual decimal? SeptemberArrears { get; set; }

        public virtual decimal? OctoberArrears { get; set; }

        public virtual decimal? NovemberArrears { get; set; }

        public virtual decimal? DecemberArrears { get; set; }

        public virtual decimal? Above1Year { get; set; }
        public virtual decimal? Above2Year { get; set; }
        public virtual decimal? Above3Year { get; set; }
        public virtual decimal? Above4Year { get; set; }
        public virtual decimal? Above5Year { get; set; }
        public virtual decimal? Above6Year { get; set; }

        public virtual decimal? LateFee { get; set; }

        /// <summary>
        /// This uses lifted nullable addition, so if any one of the nineteen terms is null the
        /// whole total is null. For example, a row with January 10 and February 5 but a null
        /// LateFee yields null rather than 15.
        /// </summary>
        [NotMapped]
        public virtual decimal? TotalArrears => JanuaryArrears + FebruaryArrears + MarchArrears + AprilArrears + MayArrears + JuneArrears + JulyArrears
            + AugustArrears + SeptemberArrears + OctoberArrears + NovemberArrears + DecemberArrears + Above1Year + Above2Year + Above3Year + Above4Year + Above5Year + Above6Year + LateFee;
    }
}
