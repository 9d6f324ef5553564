using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 入账明细查询 Response 模型
    /// </summary>
    public class OnLinePaymentDetailResponse
    {
        #region  WEB页面字段短名

        /// <summary>
        /// 业务类型
        /// </summary>
        public EnumBusinessType businessType { get; set; }

        /// <summary>
        /// 应收账款ID
        /// </summary>
        public Guid? feeId { get; set; }
        /// <summary>
        /// 收费项目ID
        /// </summary>
        public Guid? itemId { get; set; }


        /// <summary>
        /// 本期实收滞纳金金额
        /// </summary>
        public string lateFee { get; set; }
        /// <summary>
        /// 本期实收金额
        /// </summary>
        public string money { get; set; }
        #endregion

    }
}
