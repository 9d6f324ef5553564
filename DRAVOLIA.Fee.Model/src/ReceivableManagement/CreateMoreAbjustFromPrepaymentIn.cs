using DRAVOLIA.Fee.Entity.System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// The base line and the edited line are both PrepayInModel, so they are told apart only by
    /// name.
    /// </summary>
    public class CreateMoreAbjustFromPrepaymentIn
    {
        /// <summary>
        /// 基于修改model
        /// </summary>
        public PrepayInModel _prepayInModel { get; set; }

        /// <summary>
        /// 预收款
        /// </summary>
        public PrepaymentInfoModel _prepaymentInfoModel { get; set; }

        /// <summary>
        /// 修改后预收记录
        /// </summary>
        public PrepayInModel _PreprepayInModel { get; set; }

        /// <summary>
        /// 操作人信息
        /// </summary>
        public SysUser sysUser { get; set; }
    }
}
