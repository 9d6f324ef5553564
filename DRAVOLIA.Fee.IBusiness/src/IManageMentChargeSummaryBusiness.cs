/*
 * Declares two summary lists built from the same query model, and dictionary lookups that narrow
 * provinces to cities to villages through id lists, plus the list of charge items.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Model.Report;
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.Model;

namespace DRAVOLIA.Fee.IBusiness
{
    public interface IManageMentChargeSummaryBusiness : ICommonRepository<ManageMentChargeSummary>
    {
        List<ChargeSummaryModel> GetManageMentList(QueryChargeSummaryModel model);

        List<ChargeSummaryModel> GetFinancialList(QueryChargeSummaryModel model);

        List<DicItem> GetProvince();

        List<DicItem> GetCityByProvinceIds(List<Guid> ids);

        List<DicItem> GetVillageByCityIds(List<Guid> ids);

        List<DicItem> GetChargeItems();
    }
}
