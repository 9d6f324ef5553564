/*
 * Four parameter bundles share one shape: a list of PaymentHistoryModel records, the models of a
 * source record taken from a prepayment, payment, temporary charge or deposit, and the acting
 * SysUser. They only carry values and run no checks, and no property has an initializer, so the
 * list and every model start null until the caller sets them.
 */
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model.Charges;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 来源预收
    /// </summary>
    public class PaymentAbjustFromPrepayIn
    {
        public List<PaymentHistoryModel> list { get; set; }
        public PrepaymentInfoModel _prepaymentInfoModel { get; set; }//预收款
        public PrepayInModel _prepayInModel { get; set; }//预收明细
        /// <summary>
        /// 操作人信息
        /// </summary>
        public SysUser sysUser { get; set; }
    }
    /// <summary>
    /// 创建冲抵流程表 ＋ 调账表 ＋ 调账流程表
    /// </summary>
    public class PaymentAbjustFromPayment
    {
        public List<PaymentHistoryModel> list { get; set; }
        public PaymentHistoryReceivalbeModel _payModel { get; set; }//缴费历史修改
        public IncomeInfoModel _incomeModel { get; set; }//收款修改
        /// <summary>
        /// 操作人信息
        /// </summary>
        public SysUser sysUser { get; set; }
    }

    /// <summary>
    /// 来源临时收费
    /// </summary>
    public class PaymentAbjustFromTempCharge
    {
        public List<PaymentHistoryModel> list { get; set; }
        public TempChargeInfoModel _tempChargeInfomodel { get; set; }//临时收费表(调整后)
        /// <summary>
        /// 操作人信息
        /// </summary>
        public SysUser sysUser { get; set; }
    }

    /// <summary>
    /// 来源保证金
    /// </summary>
    public class PaymentAbjustFromForegift
    {
        public List<PaymentHistoryModel> list { get; set; }
        public ForegiftInfoModel _foregiftInfoModel { get; set; }//保证金修改
        /// <summary>
        /// Keyed by string; with Dictionary, Add throws on a duplicate key while the indexer
        /// overwrites the existing entry, so whoever fills it decides which happens.
        /// </summary>
        public Dictionary<string, AbjustPrepayInfo> _dictAbjustPrepayInfo { get; set; }//收款管理
        /// <summary>
        /// 操作人信息
        /// </summary>
        public SysUser sysUser { get; set; }
        /// <summary>
        /// These two are value types, so when unset they read as 0 and 0m rather than null like the
        /// other members.
        /// </summary>
        public int _abjustCount { get; set; }
        public decimal _YuShouAmt { get; set; }

    }
}
