/*
 * Adds to the PredictionCollectVillage repository one report read that returns an IQueryable, so
 * callers can compose further filtering or paging before enumerating it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.Model.Report;

namespace DRAVOLIA.Fee.IBusiness.Report
{
    public interface IPredictionCollectVillageBusiness:ICommonRepository<PredictionCollectVillage>
    {

        IQueryable<PredictionCollectVillageModel> GetReportData(Guid VillageID, String CostPeriod, List<Guid> ItemIDArray, String StatWay);

    }
}
