/*
 * Adds to the AgeGroup repository two parameterless statistics runs, one for manage and one for
 * finance, and a report read by organisation id, year-month and StatWay.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity;

namespace DRAVOLIA.Fee.IBusiness.Report
{
    public interface IAgeGroupBusiness : ICommonRepository<AgeGroup>
    {
        void StatGroupDataForManage();

        void StatGroupDataForFinance();

        List<AgeGroup> GetReportData(Guid OrgID,String YearMonth,String StatWay);
    }
}
