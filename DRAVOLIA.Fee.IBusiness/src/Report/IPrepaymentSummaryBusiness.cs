/*
 * Declares village and group prepayment summary reads and a hand-triggered village calculation,
 * each taking cost period, an int Type and StatWay. It also has a list read keyed by village code
 * and item code strings.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.Model.Report;

namespace DRAVOLIA.Fee.IBusiness.Report
{
    public interface IPrepaymentSummaryBusiness : ICommonRepository<PrepaymentSummary>
    {

        List<QueryVillagePSModel> GetReportData(Guid VillageID, String CostPeriod, int Type,List<Guid> ItemIDArray,String StatWay);

        bool CalculateByHand(Guid VillageID, String CostPeriod, int Type, String StatWay);

        List<QueryGroupPSModel> GetGroupReportData(Guid OrgId, String CostPeriod,int Type, List<Guid> ItemIDArray,String StatWay);
        List<PrepaymentSummaryModel> GetVillageReportData(string VillageCode, string CostPeriod, List<String> ItemCodeArray);
    }
}
