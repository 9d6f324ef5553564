/*
 * Maps one row of report_age_village_f, which narrows the arrears breakdown to a single house
 * within a building and village, for one charge item. The arrears columns match those of the
 * village-and-item class. Two read-only NotMapped properties, HouseAndOwner and TotalArrears,
 * derive a label and a sum from the stored fields each time they are read. OrgID is NotMapped
 * here, so it is carried only in memory.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.Report
{
    [Table("report_age_village_f")]
    public class AgeVillageF : RowVersion_DTO
    {
        [NotMapped]
        public virtual Guid? OrgID { get; set; }
        
        public virtual Guid? VillageID { get; set; }

        public virtual string VillageNo { get; set; }

        public virtual string VillageName { get; set; }

        public virtual Guid? BuildingID { get; set; }

        public virtual string BuildingNo { get; set; }

        public virtual string BuildingName { get; set; }

        public virtual Guid? HouseID { get; set; }

        public virtual string HouseNo { get; set; }

        public virtual string OwnerName { get; set; }

        /// <summary>
        /// Joins HouseNo and OwnerName with a hyphen, so HouseNo 101 with OwnerName B gives 101-B.
        /// A null, empty or whitespace OwnerName leaves just 101. A null HouseNo with OwnerName B
        /// gives -B, because string concatenation treats null as empty.
        /// </summary>
        [NotMapped]
        public virtual string HouseAndOwner
        {
            get
            {
                var value = this.HouseNo;
                if (!string.IsNullOrWhiteSpace(this.OwnerName))
                {
                    value = value + "-" + this.OwnerName;
                }
                return value;
            }
        }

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
        /// Nullable decimal addition carries a null from any term into the result. The row
        /// therefore sums to a value only when all nineteen amounts are set, with zero counting as
        /// set.
        /// </summary>
        [NotMapped]
        public virtual decimal? TotalArrears => JanuaryArrears + FebruaryArrears + MarchArrears + AprilArrears + MayArrears + JuneArrears + JulyArrears
            + AugustArrears + SeptemberArrears + OctoberArrears + NovemberArrears + DecemberArrears + Above1Year + Above2Year + Above3Year + Above4Year + Above5Year + Above6Year + LateFee;

        /// <summary>
        /// 需要自动生成的数据
        /// </summary>
        public virtual int IsAuto { get; set; }
    }
}
