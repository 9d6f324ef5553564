/*
 * Holds the same two nullable receivable totals as the house-level row, keyed by village and
 * charge item instead.
 */
using System;

namespace DRAVOLIA.Fee.Model.Report
{
    public class PreditionCollectGroupModel
    {
        public virtual Guid? VillageID { get; set; }

        public virtual Guid? ItemID { get; set; }

        public virtual decimal? CurHisYearAllRec { get; set; }

        public virtual decimal? CurYearAllRec { get; set; }
    }
}
