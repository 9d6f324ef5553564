/*
 * Enumerates data kinds, with implicit values 0 through 3 in declaration order.
 */
namespace DRAVOLIA.Fee.Entity
{
    public enum EnumDataType
    {
        Village,
        Building,
        House,
        Parking
    }
}
