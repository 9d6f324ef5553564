/*
 * Declares bill calculation for a chosen list of houses controlled by a boolean flag, for all
 * houses at once, and a recalculation keyed by one house item id.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.System;
using System.Runtime.InteropServices;
using DRAVOLIA.Fee.Model;


namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface IAutomaticCalculationBillBusiness
    {
        void BatchCalculationHouse(
          List<Guid> houseIds,
          Boolean Flag);

        void AutomaticCalculationAllHouseBill();

        void ReCalculationAllHouseBill(Guid houseItemId);


        /// <summary>
        /// Looks up a bill number from a house id, a year and a period string.
        /// </summary>
        string GetBillNo(
          Guid houseId,
          int year,
          string Periods);
    }
}
