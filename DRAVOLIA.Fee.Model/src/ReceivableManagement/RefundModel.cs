using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 账单退款
    /// </summary>
    public class RefundModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 账单id
        /// </summary>
        public Guid ReceivableId { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        public Nullable<decimal> RefundMoney { get; set; }
        /// <summary>
        /// 退款状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUser { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }


    }
}
