namespace DRAVOLIA.Fee.Model.DataTransfer.Pull
{
    /// <summary>
    /// 账单验收
    /// </summary>
    public class BillInfo_Verification
    {
        /// <summary>
        /// 账单编号
        /// </summary>
        public string BillCode { get; set; }
        /// <summary>
        ///验收标记 
        /// </summary>
        public string VerificationLabel { get; set; }
        /// <summary>
        /// 时间戳
        /// </summary>
        public long Timestamp { get; set; }
    }
}
