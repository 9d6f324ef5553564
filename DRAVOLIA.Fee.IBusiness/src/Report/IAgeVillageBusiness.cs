/*
 * Adds to the AgeVillage repository manage and finance statistics runs per village id, a report
 * read filtered by item ids and StatWay, and the year-month options list.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Report;

namespace DRAVOLIA.Fee.IBusiness.Report
{
    public interface IAgeVillageBusiness : ICommonRepository<AgeVillage>
    {
        void StatAgeForManage(Guid VillageID);

        void StatAgeForFinance(Guid VillageID);

        List<AgeVillage> GetReportData(Guid VillageID, String YearMonth, List<Guid> ItemIDArray,String StatWay);

        List<DicItem> GetYearMonthList();
    }
}
