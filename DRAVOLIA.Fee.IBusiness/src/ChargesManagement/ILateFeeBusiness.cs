/*
 * Declares one operation: create a late fee from a receivable id and a house id, returning a bool.
 */
using System;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface ILateFeeBusiness
    {
        bool CreateLateFeeById(Guid receivableID, Guid houseId);
    }
}
