using System.ComponentModel;

namespace DRAVOLIA.Fee.Entity.Enums
{
    /// <summary>
    /// 账单缴费状态
    /// </summary>
    public enum EnumBillPaymentStatus
    {
        /// <summary>
        /// 未缴费
        /// </summary>
        [Description("未缴费")]
        NoPayment = 0,
        /// <summary>
        /// 部分缴费
        /// </summary>
        [Description("部分缴费")]
        PartialPayment = 1,
        /// <summary>
        /// 已缴费
        /// </summary>
        [Description("已缴费")]
        AlreadyPayment = 2
    }
}
