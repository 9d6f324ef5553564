/*
 * Adds to the FeeLogicRelationVillageF repository one report read driven by a query model,
 * returning FeeLogicRelationVillageModel rows.
 */
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Model.Report;

namespace DRAVOLIA.Fee.IBusiness.Report
{
    public interface IFeeLogicRelationVillageFBusiness : ICommonRepository<FeeLogicRelationVillageF>
    {
        List<FeeLogicRelationVillageModel> GetReportData(QueryFeeLogicRelationVillageModel model);
    }
}
