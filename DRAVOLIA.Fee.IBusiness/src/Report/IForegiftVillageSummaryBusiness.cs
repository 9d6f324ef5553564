/*
 * Declares the VillagForegiftSummary contract. It has village and group report reads filtered by
 * cost period and item ids. Hand-triggered calculations exist for a village, returning a bool, and
 * for a group, returning nothing. A list read is keyed by village code and item code strings
 * instead of Guids.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.Model.Report;

namespace DRAVOLIA.Fee.IBusiness.Report
{
    public interface IForegiftVillageSummaryBusiness : ICommonRepository<VillagForegiftSummary>
    {
        List<VillagForegiftSummary> GetReportData(Guid VillageID, String CostPeriod, List<Guid> ItemIDArray);

        bool CalculateByHand(Guid VillageID, String CostPeriod);

        List<QueryGroupFSModel> GetGroupReportData(Guid OrgId, String CostPeriod, List<Guid> ItemIDArray);

        void CalculateByHandForGroup(Guid OrgId, String CostPeriod);

        List<ForegiftForEASModel> GetForegiftList(string VillageCode, string CostPeriod, List<String> ItemCodeArray);
    }
}
