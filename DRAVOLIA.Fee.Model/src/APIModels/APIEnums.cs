/*
 * Enumerations that API models use to choose a charge type, a notification source, purpose and
 * template code, and the channel that sends SMS messages.
 */
namespace DRAVOLIA.Fee.Model.APIModels
{
    public enum TypeName
    {
        TempCharge,     // 临时停车费
        ForegiftCharge, // 停车押金
        AllCharge      // 全部
    }

    public enum NotifySource
    {
        SFY
    }

    public enum NotifyPurpose
    {
        other,
        code
    }
    public enum NotifyCenterSMSTempCode
    {
        SFY_VERIFY_CODE
    }

    /// <summary>
    /// 调用短信管道  1.本地通道 2.MDM中转通道
    /// </summary>
    public enum SMS_PIPE
    {
        /// <summary>
        /// With no explicit values, NotifyCenter is 0 and MDM is 1 when cast to or stored as
        /// integers.
        /// </summary>
        NotifyCenter,
        MDM
    }

}
