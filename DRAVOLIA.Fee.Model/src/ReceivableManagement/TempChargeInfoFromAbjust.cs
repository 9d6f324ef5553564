using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 从调账表生成临时收费
    /// </summary>
    public class TempChargeInfoFromAbjustTempCharge
    {
        /// <summary>
        /// 仪表费用调整记录
        /// </summary>
        public TempChargeInfo tempChargeInfo { get; set; }
        /// <summary>
        /// 临时收费表(调整后)
        /// </summary>
        public TempChargeInfoModel tempChargeInfomodel { get; set; }

        /// <summary>
        /// 操作人信息
        /// </summary>
        public SysUser sysUser { get; set; }
    }
    /// <summary>
    /// 生成保证金
    /// </summary>
    public class TempChargeInfoFromAbjustForegiftInfo
    {
        /// <summary>
        /// 仪表费用调整记录
        /// </summary>
        public TempChargeInfo tempChargeInfo { get; set; }
        /// <summary>
        /// 保证金(调整后)
        /// </summary>
        public ForegiftInfoModel _foregiftInfoModel { get; set; }

        /// <summary>
        /// 操作人信息
        /// </summary>
        public SysUser sysUser { get; set; }
    }
    /// <summary>
    /// 预收款单
    /// </summary>
    public class TempChargeInfoFromAbjustPrepayInfo
    {
        /// <summary>
        /// 仪表费用调整记录
        /// </summary>
        public TempChargeInfo tempChargeInfo { get; set; }

        /// <summary>
        /// The prepayment header and line of the adjustment are carried as a pair.
        /// </summary>
        public PrepaymentInfoModel _prepaymentInfoModel { get; set; }
        public PrepayInModel _prepayInModel { get; set; }

        /// <summary>
        /// 操作人信息
        /// </summary>
        public SysUser sysUser { get; set; }
    }
    /// <summary>
    /// 收款管理
    /// </summary>
    public class TempChargeInfoFromAbjustPaymentHistory
    {
        /// <summary>
        /// 仪表费用调整记录
        /// </summary>
        public TempChargeInfo tempChargeInfo { get; set; }

        /// <summary>
        /// The payment-history and income models are passed together for the same adjustment.
        /// </summary>
        public PaymentHistoryReceivalbeModel _payModel { get; set; }//缴费历史修改
        public IncomeInfoModel _incomeModel { get; set; }//收款修改
        /// <summary>
        /// 操作人信息
        /// </summary>
        public SysUser sysUser { get; set; }
    }
}
