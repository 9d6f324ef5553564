/*
 * Carries the prepayment amount used for a charge item in one year, with the year kept as text.
 */
namespace DRAVOLIA.Fee.Model.Report
{
    public class PrepaymentSummaryModel
    {
        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public string Year { get; set; }


        public decimal? PreUsedFee { get; set; }
    }
}
