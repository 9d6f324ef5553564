/*
 * Adds to the AgeGroupF repository a report read by organisation id and year-month, plus a
 * parameterless finance statistics run.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Report;

namespace DRAVOLIA.Fee.IBusiness.Report
{
    public interface IAgeGroupFBusiness : ICommonRepository<AgeGroupF>
    {
        List<AgeGroupF> GetReportData(Guid OrgID, String YearMonth);

        void StatGroupDataForFinance();
    }
}
