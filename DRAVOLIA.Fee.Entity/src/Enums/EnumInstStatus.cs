using System.ComponentModel;


namespace DRAVOLIA.Fee.Entity.Enums
{
    /// <summary>
    /// 仪表状态
    /// </summary>
    public enum EnumInstStatus : short
    {
        /// <summary>
        /// 禁用
        /// </summary>
        [Description("禁用")]
        Disabled = 0,
        /// <summary>
        /// 启用
        /// </summary>
        [Description("启用")]
        Enable = 1
    }

    /// <summary>
    /// 量程类型
    /// </summary>
    public enum EnumRangeType
    {
        /// <summary>
        /// 标准量程
        /// </summary>
        [Description("标准量程")]
        StandardRange = 0,
        /// <summary>
        /// 阶梯量程
        /// </summary>
        [Description("阶梯量程")]
        LadderRange = 1,
        /// <summary>
        /// PeakRange and ValleyRange pair with the Peak and Valley readings in EnumMeterReading,
        /// but the numbers differ: Peak = 0 there and PeakRange = 2 here, so they cannot be cast
        /// from one to the other.
        /// </summary>
        [Description("峰值量程")]
        PeakRange = 2,
        [Description("谷值量程")]
        ValleyRange=3
    }
}
