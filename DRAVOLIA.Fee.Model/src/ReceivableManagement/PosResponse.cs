/*
 * Reply to a refund receipt push: an overall Result code and message, plus item entries keyed by
 * serialNumber.
 */
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 退款收据推送 返回
    /// </summary>
    public class PosResponse
    {
        /// <summary>
        /// 1调用成功，0调用失败，2部分成功
        /// </summary>
        public int Result { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Each entry pairs a serialNumber with an errCode and errMsg.
        /// </summary>
        public List<PosResponseItem> ErrorMsgs { get; set; }
    }

    public class PosResponseItem
    {
        public string serialNumber { get; set; }
        public string errMsg { get; set; }
        public int errCode { get; set; }
    }
}
