/*
 * Client for deposit summary reports at village and group level, plus a manual recalculation call
 * for each level. Queries and recalculations go through the inherited Request with anonymous
 * objects. GetForegiftList is the exception: it splits its arguments between the query string and
 * the payload. Nothing is held between calls except ClassName.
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
    [Regist(Type = typeof(IForegiftVillageSummaryBusiness))]
    public class ForegiftVillageSummaryBusiness : CommonRepository<VillagForegiftSummary>, IForegiftVillageSummaryBusiness
    {

        public ForegiftVillageSummaryBusiness()
        {
            ClassName = "ForegiftVillageSummaryBusiness";
        }

        /// <summary>
        /// 获取小区押金汇总表
        /// </summary>
        public List<VillagForegiftSummary> GetReportData(Guid VillageID, string CostPeriod, List<Guid> ItemIDArray)
        {
            #region 远程调用
            // VillageID, CostPeriod and ItemIDArray form the payload, with property names that
            // copy the parameters.
            return Request<List<VillagForegiftSummary>>("GetReportData", new
            {
                VillageID = VillageID,
                CostPeriod = CostPeriod,
                ItemIDArray = ItemIDArray
            });
            #endregion
        }

        /// <summary>
        /// 对指定小区进行手动统计
        /// </summary>
        public bool CalculateByHand(Guid VillageID, string CostPeriod)
        {
            #region 远程调用
            // Returns the bool that Request yields. The group variant below returns nothing.
            return Request<bool>("CalculateByHand", new
            {
                VillageID = VillageID,
                CostPeriod = CostPeriod
            });
            #endregion
        }

        /// <summary>
        /// 获取集团押金汇总数据
        /// </summary>
        public List<QueryGroupFSModel> GetGroupReportData(Guid OrgId, string CostPeriod, List<Guid> ItemIDArray)
        {
            #region 远程调用
            // Keyed by OrgId instead of VillageID; otherwise it sends the same three-part set of
            // arguments as GetReportData.
            return Request<List<QueryGroupFSModel>>("GetGroupReportData", new
            {
                OrgId = OrgId,
                CostPeriod = CostPeriod,
                ItemIDArray = ItemIDArray
            });
            #endregion
        }

        /// <summary>
        /// 集团手动统计
        /// </summary>
        public void CalculateByHandForGroup(Guid OrgId, string CostPeriod)
        {
            #region 远程调用
            // Request is called without a type argument, so no result reaches the caller.
            Request("CalculateByHandForGroup", new
            {
                OrgId = OrgId,
                CostPeriod = CostPeriod
            });
            #endregion
        }

        public List<ForegiftForEASModel> GetForegiftList(string VillageCode, string CostPeriod, List<String> ItemCodeArray)
        {
            // VillageCode and CostPeriod go into the query string, while ItemCodeArray is the
            // payload. For example, codes A and B give GetForegiftList?VillageCode=A&CostPeriod=B.
            return Request<List<ForegiftForEASModel>>(string.Format("GetForegiftList?VillageCode={0}&CostPeriod={1}", VillageCode, CostPeriod), ItemCodeArray);
        }
    }
}
