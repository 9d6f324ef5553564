/*
 * Declares charge calculation for a list of house ids, and a recalculation for a single house,
 * charge item and standard identified by their ids.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.System;
using System.Runtime.InteropServices;
using DRAVOLIA.Fee.Model.ReceivableManagement;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface IAutomaticCalculationChargeBusiness
    {
        void BatchCalculationHouse(
          List<Guid> houseIds);

        void ReCostCalculation(Guid houseId , Guid ItemId,Guid standardId);
       
    }
}
