/*
 * Client for village charge summary reports. Each method bundles its arguments into an anonymous
 * object and hands it, with an action name, to the inherited Request, returning the typed result.
 * GetReportData and GetReportDataNew share one set of arguments and differ only in result type:
 * entities versus report models. Two other calls work with a village code or id string and item
 * codes instead of Guids. The export returns a DataSet.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.Model.Report;
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;

namespace DRAVOLIA.Fee.RemotingBusiness.Report
{
    [Regist(Type = typeof(IChargeCollectVillageBusiness))]
    public class ChargeCollectVillageBusiness : CommonRepository<DRAVOLIA.Fee.Entity.ChargeCollectVillage>, IChargeCollectVillageBusiness
    { 
        public ChargeCollectVillageBusiness()
        {
            ClassName = "ChargeCollectVillageBusiness";
        }

        /// <summary>
        /// 查询收费汇总表
        /// </summary>
        public List<DRAVOLIA.Fee.Entity.ChargeCollectVillage> GetReportData(Guid VillageID, string CostPeriod, List<Guid> ItemIDArray, string StatWay)
        {
            #region 远程调用
            // The anonymous object's property names copy the parameter names exactly, capitals
            // included: VillageID, CostPeriod, ItemIDArray and StatWay.
            return Request<List<DRAVOLIA.Fee.Entity.ChargeCollectVillage>>("GetReportData", new
            {
                VillageID = VillageID,
                CostPeriod = CostPeriod,
                ItemIDArray = ItemIDArray,
                StatWay = StatWay
            });
            #endregion
        }

        /// <summary>
        /// 查询收费汇总表新
        /// </summary>
        public List<ChargeCollectVillageModel> GetReportDataNew(Guid VillageID, string CostPeriod, List<Guid> ItemIDArray, string StatWay)
        {
            #region 远程调用
            // Takes the same four values as GetReportData but uses a different action name and
            // returns a list of ChargeCollectVillageModel.
            return Request<List<DRAVOLIA.Fee.Model.Report.ChargeCollectVillageModel>>("GetReportDataNew", new
            {
                VillageID = VillageID,
                CostPeriod = CostPeriod,
                ItemIDArray = ItemIDArray,
                StatWay = StatWay
            });
            #endregion
        }

        /// <summary>
        /// 查询制定小区的许要发送给EAS的收费情况
        /// </summary>
        public List<ChargeCollectModel> GetChargeCollectList(string villageCode, string costPeriod, List<string> itemCodeArray)
        {
            #region 远程调用
            // Takes codes, villageCode and itemCodeArray, rather than Guids, and its payload
            // properties use lower-case names.
            return Request<List<DRAVOLIA.Fee.Model.Report.ChargeCollectModel>>("GetChargeCollectList", new
            {
                villageCode = villageCode,
                costPeriod = costPeriod,
                itemCodeArray = itemCodeArray
            });
            #endregion
        }

        /// <summary>
        /// 计算指定小区的许要发送给EAS的收费情况(NEW)
        /// </summary>
        public List<string> StatToReportForFinanceAPI(string villageId)
        {
            #region 远程调用
            // villageId is a string here, not a Guid, and it is the only value in the payload. The
            // result is a list of strings.
            return Request<List<string>>("StatToReportForFinanceAPI", new
            {
                villageId = villageId
            });
            #endregion
        }

        /// <summary>
        /// 导出收费汇总（小区）表
        /// </summary>
        public DataSet GetCollectExportDataSource(Guid villageId, List<Guid> itemIDArray, string statWay)
        {
            #region 远程调用
            // No cost period is sent. The DataSet is returned exactly as Request yields it.
            return Request<DataSet>("GetCollectExportDataSource", new { villageId = villageId, itemIDArray = itemIDArray, statWay = statWay });
            #endregion
        }
    }
}
