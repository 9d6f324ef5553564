/*
 * Carries a fee item's code and name, a year held as a string, and a nullable current receivable
 * fee.
 */
namespace DRAVOLIA.Fee.Model.Report
{
    public class ChargeCollectModel
    {
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string Year { get; set; }
        public virtual decimal? CurRecFee { get; set; }
    }
}
