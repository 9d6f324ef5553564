using System.ComponentModel;

namespace DRAVOLIA.Fee.Entity.Enums
{
    /// <summary>
    /// 托收交易状态
    /// </summary>
    public enum EnumCollectionState
    {
        /// <summary>
        /// 未托收
        /// </summary>
        [Description("未托收")]
        NoCollection = 0,
        /// <summary>
        /// 已托收
        /// </summary>
        [Description("已托收")]
        HaveCollection = 1,
        /// <summary>
        /// 托收成功
        /// </summary>
        [Description("托收成功")]
        CollectionSuccess = 2,
        /// <summary>
        /// 托收失败
        /// </summary>
        [Description("托收失败")]
        CollectionFail = 3
    }
}
