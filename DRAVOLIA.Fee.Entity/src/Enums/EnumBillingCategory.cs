using System.ComponentModel;

namespace DRAVOLIA.Fee.Entity.Enums
{
    /// <summary>
    /// 计费方式
    /// </summary>
    public enum EnumBillingCategory
    {
        /// <summary>
        /// 标准方式
        /// </summary>
        [Description("标准方式")]
        Standard = 1,
        /// <summary>
        /// 阶梯方式
        /// </summary>
        [Description("阶梯方式")]
        Ladder = 2,
        /// <summary>
        /// 峰谷方式
        /// </summary>
        [Description("峰谷方式")]
        Peak = 3
    }
}
