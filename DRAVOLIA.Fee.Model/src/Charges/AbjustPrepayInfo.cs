using System;

namespace DRAVOLIA.Fee.Model.Charges
{
    /// <summary>
    /// 调整预存信息
    /// </summary>
    public class AbjustPrepayInfo
    {
        /// <summary>
        /// 收费项Id
        /// </summary>
        public Guid itemId { get; set; }

        /// <summary>
        /// 预存费用
        /// </summary>
        public decimal feee { get; set; }
    }
}
