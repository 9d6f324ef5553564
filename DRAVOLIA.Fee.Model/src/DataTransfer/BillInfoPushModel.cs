using System;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// Payment record pushed to the outside platform for one bill.
    /// </summary>
    public class BillInfoPushModel
    {
        /// <summary>
        /// Bill number for the record being pushed.
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 收款单号
        /// </summary>
        public string IncomeCode { get; set; }

        /// <summary>
        /// 房屋编码
        /// </summary>
        public string HouseCode { get; set; }

        /// <summary>
        /// 款项类型编码
        /// </summary>
        public string CategoryCode { get; set; }

        /// <summary>
        /// 收费项目编码
        /// </summary>
        public string ItemCode { get; set; }      

        /// <summary>
        /// 缴费日期
        /// </summary>
        public string PaymentDate { get; set; }

        /// <summary>
        /// 付款金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 付款减免金额
        /// </summary>
        public decimal DiscountAmount { get; set; }

        /// <summary>
        /// 对应键值表
        /// 0，未支付
        /// 1，已支付
        /// 2，部分支付。目前最外层的缴纳状态，出嗣只有两种（未支付，已支付），客户端中RQ就做了3中（有欠缴金额显示小RQ。没有“部分支付退押”按钮）。
        /// </summary>
        public int PaymentType { get; set; }

        /// <summary>
        /// 支付渠道
        /// </summary>
        public string PaymentChannel { get; set; }

        /// <summary>
        /// 支付时间
        /// </summary>
        public DateTime? PaymentTime { get; set; }

        /// <summary>
        /// 付款人
        /// </summary>
        public string PayMan { get; set; }

        /// <summary>
        /// 付款手机号
        /// </summary>
        public string PayPhone { get; set; }
    }
}
