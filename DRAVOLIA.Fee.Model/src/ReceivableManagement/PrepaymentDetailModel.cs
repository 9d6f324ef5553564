using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// One prepayment row shown in a house's prepayment detail list.
    /// </summary>
    public class PrepaymentDetailModel
    {
        /// <summary>
        /// Non-nullable Guid; unset reads as Guid.Empty.
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// Same default rule as ID.
        /// </summary>
        public Guid HouseID { get; set; }
        /// <summary>
        /// 缴费人名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 缴费人电话
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 费用年份
        /// </summary>
        public int Year { get; set; }
        /// <summary>
        /// 费用月份
        /// </summary>
        public string Periods { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public Nullable<decimal> MoneyAmount { get; set; }
        /// <summary>
        /// 操作人时间
        /// </summary>
        public Nullable<DateTime> OperateTime { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string OperatorName { get; set; }
        /// <summary>
        /// 预存状态
        /// </summary>
        public string PrepayStatus { get; set; }
        /// <summary>
        /// Text only; unlike other models here there is no matching Guid for the payment mode.
        /// </summary>
        public string PaymentMode { get; set; }
        /// <summary>
        /// 退款备注
        /// </summary>
        public string Note { get; set; }
    }
}
