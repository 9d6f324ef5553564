/*
 * Declares EnumGoDishState, whose members carry Description attribute labels.
 */
using System.ComponentModel;


namespace DRAVOLIA.Fee.Entity.Enums
{
    /// <summary>
    /// 回盘状态
    /// </summary>
    public enum EnumGoDishState
    {
        /// <summary>
        /// Implicitly 0; BankCard is 1.
        /// </summary>
        [Description("房产")]
        House,
        [Description("银行账户")]
        BankCard,

    }
}
