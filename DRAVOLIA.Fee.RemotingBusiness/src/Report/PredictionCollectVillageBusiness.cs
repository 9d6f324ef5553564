/*
 * Fetches village-level prediction collection report rows by sending the village, cost period,
 * item ids and statistic way to the inherited Request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.Model.Report;
using System.Transactions;

namespace DRAVOLIA.Fee.RemotingBusiness.Report
{
    [Regist(Type = typeof(IPredictionCollectVillageBusiness))]
    public class PredictionCollectVillageBusiness : CommonRepository<PredictionCollectVillage>, IPredictionCollectVillageBusiness
    {
        public PredictionCollectVillageBusiness()
        {
            ClassName = "PredictionCollectVillageBusiness";
        }

        public IQueryable<PredictionCollectVillageModel> GetReportData(Guid VillageID, string CostPeriod, List<Guid> ItemIDArray, string StatWay)
        {
            #region 远程调用
            // The result type asked of Request is IQueryable itself, not a List converted with
            // AsQueryable as in the list-returning classes.
            return Request<IQueryable<PredictionCollectVillageModel>>("GetReportData", new
            {
                VillageID = VillageID,
                CostPeriod = CostPeriod,
                ItemIDArray = ItemIDArray,
                StatWay = StatWay
            });
            #endregion
        }
    }
}
