using System.ComponentModel;


namespace DRAVOLIA.Fee.Entity.Enums
{
    /// <summary>
    /// 打印催缴单/银行托收标志
    /// </summary>
    [Description("打印页面名称")]
    public enum EnumPrintPage : int
    {
        /// <summary>
        /// 催缴单
        /// </summary>
        [ Description("催缴单")]
        Reminder = 0,
        /// <summary>
        /// 银行托收
        /// </summary>
        [Description("银行托收")]
        Collection = 1
     }
}
