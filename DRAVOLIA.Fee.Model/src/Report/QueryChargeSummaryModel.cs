/*
 * Collects filter values for a charge summary query: a date range plus lists of village and charge
 * item ids.
 */
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.Report
{
    public class QueryChargeSummaryModel
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public List<Guid> VillageIds { get; set; }

        public List<Guid> ItemIds { get; set; }
    }
}
