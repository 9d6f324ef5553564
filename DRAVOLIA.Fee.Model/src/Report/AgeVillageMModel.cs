/*
 * Holds one aged-arrears report row for a house, owner and fee item, with twelve month buckets,
 * six year buckets and a late fee. Two read-only getters derive values from the settable amounts:
 * a label joining house number and owner, and a total of all nineteen amounts. A row is filled by
 * setting properties and then read.
 */
namespace DRAVOLIA.Fee.Model.Report
{
    /// <summary>
    /// Same shape and rules as the other aged-arrears row: month buckets, year buckets, late fee
    /// and derived totals.
    /// </summary>
    public class AgeVillageMModel
    {
        public virtual string VillageName { get; set; }
        public virtual string BuildingName { get; set; }
        public virtual string HouseNo { get; set; }
        public virtual string OwnerName { get; set; }
        public virtual string ItemName { get; set; }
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
        /// House number, followed by "-" and the owner name when that name is not blank.
        /// </summary>
        public virtual string HouseAndOwner
        {
            get
            {
                // If HouseNo is null and OwnerName is "Li", the result is "-Li", because string
                // concatenation treats null as empty. If the owner is blank, HouseNo is returned
                // as is, even when it is null.
                var r = HouseNo;
                // A whitespace-only owner such as "  " is skipped, so the result stays "101" and
                // not "101-  ".
                if (!string.IsNullOrWhiteSpace(OwnerName))
                {
                    r += "-" + OwnerName;
                }
                return r;
            }
        }
        /// <summary>
        /// Never null, because every part is coalesced, so an all-null row gives 0. For example,
        /// January 100 and LateFee 5 with the rest null gives 105.
        /// </summary>
        public virtual decimal? TotalArrears
        {
            get
            {
                // A part that is null counts as zero in the sum.
                return (JanuaryArrears ?? 0) + (FebruaryArrears ?? 0) + (MarchArrears ?? 0) + (AprilArrears ?? 0) + (MayArrears ?? 0) + (JuneArrears ?? 0) + (JulyArrears ?? 0) + (AugustArrears ?? 0) + (SeptemberArrears ?? 0) + (OctoberArrears ?? 0) + (NovemberArrears ?? 0) + (DecemberArrears ?? 0) + (Above1Year ?? 0) + (Above2Year ?? 0) + (Above3Year ?? 0) + (Above4Year ?? 0) + (Above5Year ?? 0) + (Above6Year ?? 0) + (LateFee ?? 0);
            }
        }
    }
}
