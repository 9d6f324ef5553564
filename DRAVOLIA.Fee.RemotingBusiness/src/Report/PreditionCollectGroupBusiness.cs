/*
 * Fetches group-level prediction collection report rows for an organisation and a year-month value
 * through the inherited Request.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.Model.Report;
using System;
using System.Linq;

namespace DRAVOLIA.Fee.RemotingBusiness.Report
{
    [Regist(Type = typeof(IPreditionCollectGroupBusiness))]
    public class PreditionCollectGroupBusiness : CommonRepository<PreditionCollectGroup>, IPreditionCollectGroupBusiness
    {
        public PreditionCollectGroupBusiness()
        {
            ClassName = "PreditionCollectGroupBusiness";
        }
        /// <summary>
        /// 获取预测收缴下集团数据
        /// </summary>
        public IQueryable<PreditionCollectGroupModel> GetReportData(Guid OrgID, string YearMonth, string StatWay)
        {
            #region 远程调用
            // OrgID, YearMonth and StatWay form the payload. Unlike the village report, no item
            // list is sent, and the result is requested directly as IQueryable.
            return Request<IQueryable<PreditionCollectGroupModel>>("GetReportData", new
            {
                OrgID = OrgID,
                YearMonth = YearMonth,
                StatWay = StatWay
            });
            #endregion
        }
    }
}
