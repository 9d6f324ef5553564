/*
 * Adds to the ChargeCollectGroup repository two report reads, GetReportDataNew and GetReportData,
 * with identical arguments (organisation id, year-month, StatWay) and the same row type.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity;

namespace DRAVOLIA.Fee.IBusiness.Report
{
    public interface IChargeCollectGroupBusiness : ICommonRepository<ChargeCollectGroup>
    {
        List<ChargeCollectGroup> GetReportDataNew(Guid OrgID, String YearMonth, String StatWay);

        List<ChargeCollectGroup> GetReportData(Guid OrgID, String YearMonth,String StatWay);
    }
}
