/*
 * Groups a ForegiftInfo entity, a TempChargeInfoModel and the acting SysUser so they travel as one
 * parameter; no property has an initializer, so each starts null.
 */
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    public class ForegiftInfoFromTempChargeInfo
    {
        /// <summary>
        /// 保证金记录
        /// </summary>
        public ForegiftInfo _foregiftInfo { get; set; }

        /// <summary>
        /// 临时收费主表
        /// </summary>
        public TempChargeInfoModel _tempChargeInfomodel { get; set; }

        /// <summary>
        /// 操作人信息
        /// </summary>
        public SysUser sysUser { get; set; }
    }
}
