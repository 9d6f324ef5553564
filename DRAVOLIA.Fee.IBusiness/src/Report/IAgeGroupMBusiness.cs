/*
 * Adds to the AgeGroupM repository a report read by organisation id and year-month, plus a
 * parameterless manage statistics run.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Report;

namespace DRAVOLIA.Fee.IBusiness.Report
{
    public interface IAgeGroupMBusiness : ICommonRepository<AgeGroupM>
    {

        List<AgeGroupM> GetReportData(Guid OrgID, String YearMonth);

        void StatGroupDataForManage();
    }
}
