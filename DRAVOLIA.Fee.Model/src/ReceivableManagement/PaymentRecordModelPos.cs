/*
 * Refund records sent as a batch inside refundList, with the identifiers, payTime and refundTime
 * all carried as plain strings.
 */
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    public class PaymentRecordModelPosA
    {
        public List<PaymentRecordModelPos> refundList { get; set; }
    }
    public class PaymentRecordModelPos
    {
        public int businessType { get; set; }
        public string houseId { get; set; }
        public decimal money { get; set; }
        public string payTime { get; set; }
        public string serialNumber { get; set; }
        public string villageId { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// refundTime and payTime are strings, so no date parsing or format check happens in this
        /// model.
        /// </summary>
        public string refundTime { get; set; }
    }
}
