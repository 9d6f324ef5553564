/*
 * Numbers the four CRUD operations as consecutive values 0 to 3, not as bits.
 */
namespace DRAVOLIA.Fee.Entity.Enums
{
    public enum EnumCrudStatusIndex
    {
        Create = 0,
        Retrieve = 1,
        Update = 2,
        Delete = 3
    }
}
