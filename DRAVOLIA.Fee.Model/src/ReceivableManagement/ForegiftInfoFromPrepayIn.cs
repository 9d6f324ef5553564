/*
 * Bundles a ForegiftInfo entity, the prepayment info and prepay-in models and the acting SysUser
 * into one argument object holding data only.
 */
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    public class ForegiftInfoFromPrepayIn
    {
        public ForegiftInfo _foregiftInfo { get; set; }
        public PrepaymentInfoModel _prepaymentInfoModel { get; set; }
        public PrepayInModel _prepayInModel { get; set; }

        public SysUser sysUser { get; set; }
    }
}
