using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 生成调账（源于保证金）
    /// </summary>
    public class ForegiftInfoFromForegiftInfo
    {
        /// <summary>
        /// 保证金记录
        /// </summary>
        public ForegiftInfo _foregiftInfo { get; set; }

        /// <summary>
        /// 保证金
        /// </summary>
        public ForegiftInfoModel _foregiftInfoModel { get; set; }

        /// <summary>
        /// 操作人信息
        /// </summary>
        public SysUser sysUser { get; set; }
    }
}
