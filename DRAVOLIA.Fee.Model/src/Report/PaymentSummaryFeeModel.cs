/*
 * Carries a payment amount and a late fee for an item within a cost period, with string keys Key
 * and PKey, a name and an optional index.
 */
using System;

namespace DRAVOLIA.Fee.Model.Report
{
    public class PaymentSummaryFeeModel
    {
        public string CostPeriod { get; set; }

        public string Key { get; set; }

        public string Name { get; set; }

        public int? Index { get; set; }

        public string PKey { get; set; }

        public string ItemName { get; set; }

        public decimal Payment { get; set; }

        public decimal LateFee { get; set; }
    }
}
