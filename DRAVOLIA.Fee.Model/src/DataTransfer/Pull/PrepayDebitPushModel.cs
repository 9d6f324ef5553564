/*
 * Carries one prepayment debit record for JSON output, with DebitAmount and DebitTime typed as
 * decimal and DateTime rather than the strings used by BillInfo_GetDebit.
 */
using System;

namespace DRAVOLIA.Fee.Model.DataTransfer.Pull
{
    public class PrepayDebitPushModel
    {
        public string HouseCode { get; set; }
        public string SeriorNum { get; set; }
        public string PrepayCode { get; set; }
        public string BillCode { get; set; }
        public string CategoryCode { get; set; }
        public string ItemCode { get; set; }
        public decimal DebitAmount { get; set; }
        public DateTime DebitTime { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// JsonIgnore keeps this member and the two below out of Newtonsoft output, so only the
        /// nine fields above are serialized.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid PrepayDebitId { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public long? PushStatus { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public int PushFailCount { get; set; }
    }
}
