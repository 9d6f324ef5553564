/*
 * Pairs a list of payment summaries with a list of payment details for one report result.
 */
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity;

namespace DRAVOLIA.Fee.Model.Report
{
    public class PaymentReportModel
    {
        public List<PaymentSummary> PaymentSummaryList{get;set;}

        public List<PaymentDetail> PaymentDetailList { get; set; }
    }
}
