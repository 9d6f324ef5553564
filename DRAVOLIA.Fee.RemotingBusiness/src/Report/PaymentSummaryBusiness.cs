/*
 * Client for monthly payment reports by village and cost period. It covers the cost periods
 * available for a set of villages, the monthly payment statistics, the fee detail rows and the
 * totals for the generated table. Each method hands an action name and its arguments to the
 * inherited Request. An IVillageCostPeriodBusiness is held as a Lazy field.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity;
using System.Data.Entity;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Report;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;

namespace DRAVOLIA.Fee.RemotingBusiness.Report
{
    [Regist(Type = typeof (IPaymentSummaryBusiness))]
    public class PaymentSummaryBusiness : CommonRepository<PaymentSummary>, IPaymentSummaryBusiness
    {
        /// <summary>
        /// Lazy puts off producing the service until Value is first read. This initializer runs
        /// before the constructor body.
        /// </summary>
        private Lazy<IVillageCostPeriodBusiness> VillageCostPeriodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();

        public PaymentSummaryBusiness()
        {
            ClassName = "PaymentSummaryBusiness";
        }

        /// <summary>
        /// 获取账期
        /// </summary>
        public List<DicItem> GetCostPeriodByVillageIds(List<Guid> ids)
        {
            #region 远程调用

            // The list of village ids is the payload, and the cost periods come back as DicItem
            // entries.
            return Request<List<DRAVOLIA.Fee.Model.DicItem>>("GetCostPeriodByVillageIds", ids);
            #endregion
        }

        /// <summary>
        /// 统计月收缴情况表
        /// </summary>
        public List<PaymentSummary> GetStatPayment(Guid villageID, string costPeriod)
        {
            #region 远程调用

            // villageID and costPeriod keep their lower-case names in the payload.
            return Request<List<PaymentSummary>>("GetStatPayment", new
            {
                villageID = villageID,
                costPeriod = costPeriod
            });
            #endregion
        }

        /// <summary>
        /// 统计费用明细表
        /// </summary>
        public List<PaymentDetail> GetStatDetail(Guid villageID, string costPeriod)
        {
            #region 远程调用

            // Sends the same payload as GetStatPayment but returns PaymentDetail rows.
            return Request<List<PaymentDetail>>("GetStatDetail", new
            {
                villageID = villageID,
                costPeriod = costPeriod
            });
            #endregion
        }

        /// <summary>
        /// 月收缴情况生成表格中查询总计数据
        /// </summary>
        public PaymentReportModel GetCurrentState(Guid villageID, string costPeriod)
        {
            #region 远程调用

            // Sends the same village and cost period pair and returns a single PaymentReportModel
            // rather than a list.
            return Request<PaymentReportModel>("GetCurrentState", new
            {
                villageID = villageID,
                costPeriod = costPeriod
            });
            #endregion
        }

        public List<object> GetAdvanceAndPreviousCast(string VillageCode, string CostPeriod)
        {
            // VillageCode and CostPeriod travel in the query string with no payload, and the
            // results come back untyped as List<object>.
            return Request<List<object>>(string.Format("GetAdvanceAndPreviousCast?VillageCode={0}&CostPeriod={1}", VillageCode, CostPeriod));
        }
    }
}
