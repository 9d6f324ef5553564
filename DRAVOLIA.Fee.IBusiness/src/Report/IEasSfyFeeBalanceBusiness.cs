/*
 * Declares one report read driven by a query model; unlike its neighbours, it does not extend the
 * shared repository.
 */
using System.Collections.Generic;
using DRAVOLIA.Fee.Model.Report;

namespace DRAVOLIA.Fee.IBusiness.Report
{
    public interface IEasSfyFeeBalanceBusiness
    {
        List<EasSfyFeeBalanceModel> GetReportData(QueryEasSfyFeeBalanceModel model);
    }
}
