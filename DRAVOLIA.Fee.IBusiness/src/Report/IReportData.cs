/*
 * Returns one ReportValueModel for a house, item and start date; costPeriod defaults to an empty
 * string.
 */
using System;
using DRAVOLIA.Fee.Model.Report;

namespace DRAVOLIA.Fee.IBusiness.Report
{
    public interface IReportData
    {
        ReportValueModel GetValue(Guid houseId, DateTime startDate,Guid ItemId, string costPeriod = "");
    }
}
