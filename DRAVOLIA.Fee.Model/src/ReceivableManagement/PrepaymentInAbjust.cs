using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 生成调账（源于预收）
    /// </summary>
    public class PrepaymentInAbjustFromPrepayment
    {
        /// <summary>
        /// The base prepayment line; _preprepayInModel below holds the second version.
        /// </summary>
        public PrepayInModel _prepayInModel { get; set; }//预收款修改
        public PrepaymentInfoModel _prepaymentInfoModel { get; set; }//预收款
        /// <summary>
        /// A second PrepayInModel of the same type; only the name tells it apart from
        /// _prepayInModel.
        /// </summary>
        public PrepayInModel _preprepayInModel { get; set; }//预收款修改
        /// <summary>
        /// 操作人信息
        /// </summary>
        public SysUser sysUser { get; set; }
    }
    /// <summary>
    /// 生成调账（源于收入管理）
    /// </summary>
    public class PrepaymentInAbjustFromChargeInfo
    {
        /// <summary>
        /// The prepayment line paired with a temporary charge.
        /// </summary>
        public PrepayInModel _prepayInModel { get; set; }//预收款修改
        public TempChargeInfoModel _tempChargeInfomodel { get; set; }//预收款记录套入充临时收费表
        /// <summary>
        /// 操作人信息
        /// </summary>
        public SysUser sysUser { get; set; }
    }
    /// <summary>
    /// 生成调账（源于保证金）
    /// </summary>
    public class PrepaymentInAbjustForegiftInfo
    {
        /// <summary>
        /// The prepayment line paired with a deposit.
        /// </summary>
        public PrepayInModel _prepayInModel { get; set; }//预收款修改
        public ForegiftInfoModel _foregiftInfoModel { get; set; }//保证金修改
        /// <summary>
        /// 操作人信息
        /// </summary>
        public SysUser sysUser { get; set; }
    }
    /// <summary>
    /// 生成调账（源于收款管理）
    /// </summary>
    public class PrepaymentInAbjustPayment
    {
        /// <summary>
        /// The prepayment line paired with the payment and income models.
        /// </summary>
        public PrepayInModel _prepayInModel { get; set; }//预收款修改
        public PaymentHistoryReceivalbeModel _payModel { get; set; }//缴费历史修改
        public IncomeInfoModel _incomeModel { get; set; }//收款修改
        /// <summary>
        /// 操作人信息
        /// </summary>
        public SysUser sysUser { get; set; }
    }
}
