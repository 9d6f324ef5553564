/*
 * Two-state flag stored as 0 for No and 1 for Yes.
 */
namespace DRAVOLIA.Fee.Entity.Enums
{
    /// <summary>
    /// 是否有直连账户
    /// </summary>
    public enum EnumContactFlag
    {
        No = 0,
        Yes = 1
    }
}
