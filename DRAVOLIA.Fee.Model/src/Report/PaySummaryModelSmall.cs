/*
 * Carries one summed amount for a charge item under a string key, plus an optional refund amount.
 */
using System;

namespace DRAVOLIA.Fee.Model.Report
{
    public class PaySummaryModelSmall
    {
        public Guid ItemId { get; set; }

        public string ItemName { get; set; }

        public string Key { get; set; }

        public decimal Summary { get; set; }


        public decimal? EASRefund { get; set; }
    }
}
