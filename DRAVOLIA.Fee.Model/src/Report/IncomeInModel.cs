/*
 * Holds an income row with a fee item code and name and a nullable FinanceReceivableIn amount.
 */
namespace DRAVOLIA.Fee.Model.Report
{
    /// <summary>
    /// 收入的类Model
    /// </summary>
    public class IncomeInModel
    {
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public decimal? FinanceReceivableIn { get; set; }
    }
}
