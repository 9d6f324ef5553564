/*
 * Fetches a project fee statistics report. The caller's query model goes as the body to the
 * inherited Request, and a list of FeeLogicRelationVillageModel rows comes back. These rows are
 * not FeeLogicRelationVillageF entities.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.Model.Report;

namespace DRAVOLIA.Fee.RemotingBusiness.Report
{
    /// <summary>
    /// OA12项目费用统计报表实体的实现
    /// </summary>
    [RegistAttribute(Type = typeof(IFeeLogicRelationVillageFBusiness))]
    public class FeeLogicRelationVillageFBusiness : CommonRepository<FeeLogicRelationVillageF>, IFeeLogicRelationVillageFBusiness
    {
        public FeeLogicRelationVillageFBusiness()
        {
            this.ClassName = "FeeLogicRelationVillageFBusiness";
        }

        public List<FeeLogicRelationVillageModel> GetReportData(QueryFeeLogicRelationVillageModel model)
        {
            // The model is passed unchanged. Any filtering fields must already be set on it by the
            // caller.
            return this.Request<List<FeeLogicRelationVillageModel>>("GetReportData", model);
        }
    }
}
