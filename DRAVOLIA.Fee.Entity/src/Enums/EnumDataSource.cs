using System.ComponentModel;

namespace DRAVOLIA.Fee.Entity.Enums
{
    /// <summary>
    /// 数据源
    /// </summary>
    [Description("数据由哪个系统产生（数据来源）")]
    public enum EnumDataSource
    {
        /// <summary>
        /// 线下收费
        /// </summary>
        [Description("线下收费")]
        Offline = 0,
        /// <summary>
        /// 社商云
        /// </summary>
        [Description("线上（社商云）")]
        Agency = 1,
        /// <summary>
        /// OCRM
        /// </summary>
        [Description("OCRM")]
        OCRM = 2,
        /// <summary>
        /// EAS
        /// </summary>
        [Description("EAS")]
        EAS = 3,
        /// <summary>
        /// 在线缴费App
        /// </summary>
        [Description("线上缴费（App）")]
        Online_App = 4,
        /// <summary>
        /// 在线缴费小程序
        /// </summary>
        [Description("线上缴费（小程序）")]
        Online_MiniPro = 5
    }
}
