/*
 * Declares pushing of house bills, either for a given list of house ids or for every house.
 */
using System;
using System.Collections.Generic;

using DRAVOLIA.Fee.Entity.Charges;
namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface IAutoBillPushBusiness
    {
        void BatchPushHouseBill(List<Guid> houseIds);
        void PushAllHouseBill();
    }
}
