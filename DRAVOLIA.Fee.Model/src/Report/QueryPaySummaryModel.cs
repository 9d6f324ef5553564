/*
 * Collects filter values for a payment summary: an integer TimeType alongside both a cost period
 * range held as strings and a date range held as DateTime, plus lists of village, item and pay
 * mode ids.
 */
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.Report
{
    public class QueryPaySummaryModel
    {
        public int TimeType { get; set; }

        public string StartCostPeriod { get; set; }

        public string EndCostPeriod { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public List<Guid> VillageIds { get; set; }

        public List<Guid> ItemIds { get; set; }

        public List<Guid> PayModeIds { get; set; }
    }
}
