/*
 * Holds a fee item's code and name, a start time, a cost period string, a payment mode and a
 * nullable foregift amount.
 */
using System;

namespace DRAVOLIA.Fee.Model.Report
{
    public class ForegiftForEASModel
    {
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public DateTime StartTime { get; set; }
        public string CostPeriod { get; set; }
        public string PaymentMode { get; set; }
        public decimal? ForegiftValue { get; set; }
    }
}
