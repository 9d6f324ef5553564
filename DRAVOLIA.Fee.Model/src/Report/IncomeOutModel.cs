/*
 * Holds an income row with a fee item code and name and a nullable FinanceReceivabelOut amount.
 */
namespace DRAVOLIA.Fee.Model.Report
{
    /// <summary>
    /// 收入的类Model
    /// </summary>
    public class IncomeOutModel
    {
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public decimal? FinanceReceivabelOut { get; set; }
    }
}
