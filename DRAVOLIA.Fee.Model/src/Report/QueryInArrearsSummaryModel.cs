/*
 * Collects filter values for an arrears summary query: a start date, lists of village and charge
 * item ids, and an integer Type.
 */
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.Report
{
    public class QueryInArrearsSummaryModel
    {
        public DateTime SelectStartDate { get; set; }

        public List<Guid> VillageIds { get; set; }

        public List<Guid> ChargeItemIds { get; set; }

        public int Type { get; set; }
    }
}
