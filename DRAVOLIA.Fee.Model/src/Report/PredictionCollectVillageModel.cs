/*
 * Holds one row of receivable totals for a house, building and charge item. Every member is
 * virtual and nullable, so a row may lack any id or total.
 */
using System;

namespace DRAVOLIA.Fee.Model.Report
{
    public class PredictionCollectVillageModel
    {
        public virtual Guid? Id { get; set; }

        public virtual Guid? BuildingId { get; set; }

        public virtual Guid? ItemId { get; set; }

        public virtual Guid? HouseId { get; set; }

        public virtual decimal? CurYearAllRec { get; set; }

        public virtual decimal? CurHisYearAllRec { get; set; }
    }
}
