using System.ComponentModel;

namespace DRAVOLIA.Fee.Entity.Enums
{
    /// <summary>
    /// 出盘交易状态
    /// </summary>
    public enum EnumDishState
    {
        /// <summary>
        /// 已出盘
        /// </summary>
        [Description("已出盘")]
        Collection = 0,
        /// <summary>
        /// 取消出盘
        /// </summary>
        [Description("取消出盘")]
        NoCollection = 1,
        /// <summary>
        /// 回盘成功
        /// </summary>
        [Description("回盘成功")]
        CollectionSuccess = 2,
        /// <summary>
        /// 回盘失败
        /// </summary>
        [Description("回盘失败")]
        CollectionFail = 3
    }
}
