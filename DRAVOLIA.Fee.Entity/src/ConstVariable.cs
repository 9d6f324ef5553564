/*
 * Holds one fixed GUID and two string keys as shared constants.
 */
using System;

namespace DRAVOLIA.Fee.Entity
{
    public class ConstVariable
    {
        /// <summary>
        /// This is static readonly rather than const because a Guid cannot be a compile-time
        /// constant.
        /// </summary>
        public readonly static Guid NotStatIncomeID = Guid.Parse("15225d0c-5c6a-4cf7-ae2a-130a5bbc94a2");
        public const string NotStatIncomeKey = "Debit";
        public const string PaymentModeKey = "PaymentModel";
    }
}
