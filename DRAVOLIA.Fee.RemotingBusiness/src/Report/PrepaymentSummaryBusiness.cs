/*
 * Client for prepayment summary reports at village and group level. It also offers a manual
 * recalculation for one village and two lookups keyed by codes. Each call passes an action name
 * and its arguments to the inherited Request. Most calls wrap the arguments in an anonymous
 * object; GetVillageReportData instead splits them between the query string and the payload.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.Model.Report;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.RemotingBusiness.Report
{
    [Regist(Type = typeof(IPrepaymentSummaryBusiness))]
    public class PrepaymentSummaryBusiness : CommonRepository<PrepaymentSummary>, IPrepaymentSummaryBusiness
    {
        public PrepaymentSummaryBusiness()
        {
            ClassName = "PrepaymentSummaryBusiness";
        }
        /// <summary>
        /// 获取指定小区的预收款汇总表
        /// </summary>
        public List<QueryVillagePSModel> GetReportData(Guid VillageID, string CostPeriod, int Type, List<Guid> ItemIDArray, string StatWay)
        {
            #region 远程调用
            // The int Type travels alongside the village, cost period, item ids and statistic way,
            // so callers must pass it on every report query.
            return Request<List<QueryVillagePSModel>>("GetReportData", new
            {
                VillageID = VillageID,
                CostPeriod = CostPeriod,
                Type = Type,
                ItemIDArray = ItemIDArray,
                StatWay = StatWay
            });
            #endregion
        }


        /// <summary>
        /// 对指定小区的数据进行手动统计
        /// </summary>
        public bool CalculateByHand(Guid VillageID, string CostPeriod, int Type, string StatWay)
        {
            #region 远程调用
            // Sends the same values as GetReportData except the item list, and returns the bool
            // that Request yields.
            return Request<bool>("CalculateByHand", new
            {
                VillageID = VillageID,
                CostPeriod = CostPeriod,
                Type = Type,
                StatWay = StatWay
            });
            #endregion
        }

        /// <summary>
        /// 获取指定集团的预收款汇总表
        /// </summary>
        public List<QueryGroupPSModel> GetGroupReportData(Guid OrgId, string CostPeriod, int Type, List<Guid> ItemIDArray, string StatWay)
        {
            #region 远程调用
            // Keyed by OrgId instead of VillageID; the other four values match the village report.
            return Request<List<QueryGroupPSModel>>("GetGroupReportData", new
            {
                OrgId = OrgId,
                CostPeriod = CostPeriod,
                Type = Type,
                ItemIDArray = ItemIDArray,
                StatWay = StatWay
            });
            #endregion
        }
        /// <summary>
        /// 查询收费项目接口
        /// </summary>
        public List<object> GetItemList(string VillageCode, string CostPeriod, List<string> ItemCodeArray)
        {
            #region 远程调用
            // Works with codes rather than Guids and returns untyped objects in a List<object>.
            return Request<List<object>>("GetItemList", new
            {
                VillageCode = VillageCode,
                CostPeriod = CostPeriod,
                ItemCodeArray = ItemCodeArray,
            });
            #endregion
        }

        public List<PrepaymentSummaryModel> GetVillageReportData(string VillageCode, string CostPeriod, List<String> ItemCodeArray)
        {
            // VillageCode and CostPeriod are formatted into the query string, while ItemCodeArray
            // goes as the payload. A null code becomes an empty value after its key.
            return Request<List<PrepaymentSummaryModel>>(string.Format("GetVillageReportData?VillageCode={0}&CostPeriod={1}", VillageCode, CostPeriod), ItemCodeArray);
        }
    }
}
