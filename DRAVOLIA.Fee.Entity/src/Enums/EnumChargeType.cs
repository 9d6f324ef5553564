using System.ComponentModel;

namespace DRAVOLIA.Fee.Entity.Enums
{
    /// <summary>
    /// 计费方式
    /// </summary>
    [Description("计费方式")]
    public enum EnumChargeType : short
    {
        /// <summary>
        /// 直接录入
        /// </summary>
        [Description("直接录入")]
        Direct = 0,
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
        /// 定额
        /// </summary>
        [Description("定额")]
        Quota = 3,
        /// <summary>
        /// 定额阶梯
        /// </summary>
        [Description("定额阶梯")]
        QuotaLadder = 4
    }
}
