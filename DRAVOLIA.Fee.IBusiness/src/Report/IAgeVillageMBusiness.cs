/*
 * Same shape as the AgeVillage contract, but the report read has no StatWay, the manage run takes
 * no village id, and rows come back as AgeVillageMModel.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Report;

namespace DRAVOLIA.Fee.IBusiness.Report
{
    public interface IAgeVillageMBusiness : ICommonRepository<AgeVillageM>
    {
        List<AgeVillageMModel> GetReportData(Guid VillageID, String YearMonth, List<Guid> ItemIDArray);
        List<DicItem> GetYearMonthList();
        void StatAgeForManage();
    }
}
