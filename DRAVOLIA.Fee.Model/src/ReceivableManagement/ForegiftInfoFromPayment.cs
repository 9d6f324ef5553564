/*
 * Bundles a ForegiftInfo entity, the income and payment-history models and the acting SysUser into
 * one argument object that holds data only.
 */
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    public class ForegiftInfoFromPayment
    {
        public ForegiftInfo _foregiftInfo { get; set; }
        public IncomeInfoModel _incomeModel { get; set; }
        public PaymentHistoryReceivalbeModel _payModel { get; set; }
        public SysUser sysUser { get; set; }
    }
}
