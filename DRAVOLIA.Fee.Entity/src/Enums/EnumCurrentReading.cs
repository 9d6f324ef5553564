/*
 * Two-state switch backed by short: NoReading is 0 and Reading is 1.
 */
namespace DRAVOLIA.Fee.Entity.Enums
{
    /// <summary>
    /// 计算应收用量
    /// </summary>
    public enum EnumCurrentReading : short
    {
        NoReading = 0,
        Reading = 1
    }
}
