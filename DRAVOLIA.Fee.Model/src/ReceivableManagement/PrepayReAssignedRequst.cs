/*
 * Pairs a prepayment Guid with a Fees dictionary mapping string keys to decimal amounts.
 */
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    public class PrepayReAssignedRequst
    {
        public Guid PrepaymentId { get; set; }
        public Dictionary<string, decimal> Fees { get; set; }
    }
}
