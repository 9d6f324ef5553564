/*
 * Groups small enums and a one-method interface used by the entity layer.
 */
namespace DRAVOLIA.Fee.Entity
{
    public enum OperationType
    {
        Unknown = 0,
        Create = 1,
        Update = 2,
        /// <summary>
        /// Create, Update and Delete each take a distinct bit (1, 2 and 4), so OR-ing them gives
        /// unique values. For example, Create|Delete is 5.
        /// </summary>
        Delete = 4,
    }

    public interface IOperationHistory
    {
        string Category();
    }

    public enum EnumPrintType
    {
        RecPayment = 0,
        PrePayment = 1,
        Foregift = 2,
        TempCharge = 3,
        PrintMerge = 4
    }

    public enum EnumDBType
    {
        MDB = 0,
        BDB = 1
    }
}

namespace DRAVOLIA.Fee.Entity.Enums
{
    public enum EnumDataFileType
    {
        Receivable = 0,
        Prepayment = 1,
        Foregift = 2,
        Tempinfo = 3
    }
}
