/*
 * Adds to the PreditionCollectGroup repository one IQueryable report read by organisation id,
 * year-month and StatWay, which callers can compose before enumerating.
 */
using System;
using System.Linq;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.Model.Report;

namespace DRAVOLIA.Fee.IBusiness.Report
{
    public interface IPreditionCollectGroupBusiness:ICommonRepository<PreditionCollectGroup>
    {

        IQueryable<PreditionCollectGroupModel> GetReportData(Guid OrgID, String YearMonth, String StatWay);
    }
}
