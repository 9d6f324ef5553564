/*
 * Result of a payment between a payer and a payee bank account, with amount, dates, currency,
 * status and error details. Every field is a string, amount included, so numbers and dates need
 * parsing.
 */
namespace DRAVOLIA.Fee.Model.DataBase
{
    public class LogReturnDishModel_ReturnV3
    {
        public string amount { get; set; }
        public string checkDate { get; set; }
        public string currency { get; set; }
        public string errorCode { get; set; }
        public string failureDetails { get; set; }
        public string kftTradeTime { get; set; }
        public string orderNo { get; set; }
        public string payeeBankAccountNo { get; set; }
        public string payerBankAccountNo { get; set; }
        public string status { get; set; }
    }
}
