using System.ComponentModel;

namespace DRAVOLIA.Fee.Entity.Enums
{
    /// <summary>
    /// 计费方式
    /// </summary>
    public enum EnumAdjustMode : short
    {
        /// <summary>
        /// 固定金额
        /// </summary>
        [Description("固定金额")]
        FixedValue = 0,
        /// <summary>
        /// 百分比
        /// </summary>
        [Description("百分比")]
        Percent = 1
    }
}
