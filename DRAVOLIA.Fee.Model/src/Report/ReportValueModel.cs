/*
 * Pairs a management value with a financial value for one report figure.
 */
using DRAVOLIA.Fee.Entity;

namespace DRAVOLIA.Fee.Model.Report
{
    public class ReportValueModel
    {
        public decimal ManagementValue { get; set; }

        public decimal FinancialValue { get; set; }
    }
}
