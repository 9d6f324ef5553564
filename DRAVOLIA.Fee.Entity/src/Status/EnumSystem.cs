/*
 * Names three systems as an enum with implicit values from 0.
 */
namespace DRAVOLIA.Fee.Entity.Status
{
    public enum EnumSystem
    {
        SFY,
        MDM,
        Changfang,
    }
}
