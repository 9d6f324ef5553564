/*
 * Collects filter values for an arrears summary query: one village, a list of charge items, a cost
 * period string and a date range.
 */
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.Report
{
    public class QueryArrearageSummayModel
    {
        public Guid VillageId { get; set; }

        public List<Guid> ItemIds { get; set; }

        public string CostPeriod { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
