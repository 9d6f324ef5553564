using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Model.Report;
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.Model;

namespace DRAVOLIA.Fee.IBusiness
{
    public interface IPaymentSummaryBusiness : ICommonRepository<PaymentSummary>
    {
        /// <summary>
        /// 获取小区的费用期间列表
        /// </summary>
        /// <param name="ids">小区id列表</param>
        /// <returns></returns>
        List<DicItem> GetCostPeriodByVillageIds(List<Guid> ids);

        /// <summary>
        /// 查询统计结果表
        /// </summary>
        /// <param name="villageID"></param>
        /// <param name="costPeriod"></param>
        /// <returns></returns>
        List<PaymentSummary> GetStatPayment(Guid villageID, string costPeriod);


        /// <summary>
        /// 查询统计结果表
        /// </summary>
        /// <param name="villageID"></param>
        /// <param name="costPeriod"></param>
        /// <returns></returns>
        List<PaymentDetail> GetStatDetail(Guid villageID, string costPeriod);

        /// <summary>
        /// 住宅区欠缴状况一览表(最新的数据，不是统计后的数据)
        /// </summary>
        /// <param name="villageID"></param>
        /// <param name="costPeriod"></param>
        /// <returns></returns>
        PaymentReportModel GetCurrentState(Guid villageID, string costPeriod);


        /// <summary>
        /// Takes a village code and cost period as strings, unlike the other members here, which
        /// take a village id.
        /// </summary>
        List<object> GetAdvanceAndPreviousCast(string VillageCode,string CostPeriod);
    }
}
