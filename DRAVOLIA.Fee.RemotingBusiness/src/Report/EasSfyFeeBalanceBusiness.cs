/*
 * Fetches a receivable balance report. The caller's query model is passed whole to the inherited
 * Request and comes back as a list of EasSfyFeeBalanceModel rows. The repository's entity type,
 * TF_ReceivableStatement, is not used by this method.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.Model.Report;
using DRAVOLIA.Fee.Entity.Charges;

namespace DRAVOLIA.Fee.RemotingBusiness.Report
{
    /// <summary>
    /// 应收款余额查询表实体的实现
    /// </summary>
    [RegistAttribute(Type = typeof(IEasSfyFeeBalanceBusiness))]
    public class EasSfyFeeBalanceBusiness : CommonRepository<TF_ReceivableStatement>, IEasSfyFeeBalanceBusiness
    {
        public EasSfyFeeBalanceBusiness()
        {
            this.ClassName = "EasSfyFeeBalanceBusiness";
        }

        public List<EasSfyFeeBalanceModel> GetReportData(QueryEasSfyFeeBalanceModel model)
        {
            // The query model itself is the body, with no anonymous wrapper. Its property names
            // therefore define the payload.
            return this.Request<List<EasSfyFeeBalanceModel>>("GetReportData", model);
        }
    }
}
