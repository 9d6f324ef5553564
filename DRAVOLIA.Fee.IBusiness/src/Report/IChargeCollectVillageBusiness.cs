/*
 * Declares the ChargeCollectVillage report contract. Two per-village report reads take the same
 * arguments but return different row types. There is also a list read keyed by village code and
 * item code strings, a call that takes the village id as a string and returns strings, and an
 * export that returns a DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Model.Report;

namespace DRAVOLIA.Fee.IBusiness.Report
{
    public interface IChargeCollectVillageBusiness : ICommonRepository<ChargeCollectVillage>
    {
        List<ChargeCollectVillage> GetReportData(Guid VillageID, String CostPeriod, List<Guid> ItemIDArray,String StatWay);

        List<ChargeCollectVillageModel> GetReportDataNew(Guid VillageID, String CostPeriod, List<Guid> ItemIDArray, String StatWay);


        /// <summary>
        /// 根据小区code，CostPeriod ，itemCodes 查询 应收【EAS 统计】 列表
        /// </summary>
        /// <param name="villageCode"></param>
        /// <param name="costPeriod"></param>
        /// <param name="itemCodeArray"></param>
        /// <returns></returns>
        List<ChargeCollectModel> GetChargeCollectList(string villageCode,string costPeriod, List<String> itemCodeArray);

        List<string> StatToReportForFinanceAPI(String villageId);

        DataSet GetCollectExportDataSource(Guid villageId, List<Guid> itemIDArray, string statWay);
    }
}
