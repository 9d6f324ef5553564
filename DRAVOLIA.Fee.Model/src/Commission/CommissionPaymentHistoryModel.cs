/*
 * Plain data shapes for a commission payment: a payer, a remark, a payment method and a village,
 * plus a list of Ids that each carry their own payment amount.
 */
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.Commission
{
    public class CommissionPayDebit
    {
        public Guid Id { get; set; }

        public decimal PaymentFee { get; set; }
    }

    public class CommissionPayFeeInfo
    {
        public List<CommissionPayDebit> debit { get; set; }

        public string payer { get; set; }

        public string remark { get; set; }

        public Guid paymentMethod { get; set; }

        public Guid villageId { get; set; }
    }
}
