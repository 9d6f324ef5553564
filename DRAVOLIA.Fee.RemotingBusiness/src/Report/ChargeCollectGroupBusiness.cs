/*
 * Fetches collection statistics grouped by organization through the inherited Request.
 * GetReportData and GetReportDataNew build identical bodies of organization, year-month and
 * statistics mode. They differ only in the action name sent, so the caller picks which report is
 * used.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.IBusiness.Report;

namespace DRAVOLIA.Fee.RemotingBusiness.Report
{
    /// <summary>
    /// 收款统计分组实体的实现
    /// </summary>
    [RegistAttribute(Type = typeof(IChargeCollectGroupBusiness))]
    public class ChargeCollectGroupBusiness : CommonRepository<ChargeCollectGroup>, IChargeCollectGroupBusiness
    {
        public ChargeCollectGroupBusiness()
        {
            this.ClassName = "ChargeCollectGroupBusiness";
        }

        /// <summary>
        /// The body is field-for-field the same as GetReportData below. Only the action string
        /// GetReportDataNew differs.
        /// </summary>
        public List<ChargeCollectGroup> GetReportDataNew(Guid OrgID, string YearMonth, string StatWay)
        {
            var o = new
            {
                OrgID = OrgID,
                YearMonth = YearMonth,
                StatWay = StatWay
            };

            return this.Request<List<ChargeCollectGroup>>("GetReportDataNew", o);
        }
      

        /// <summary>
        /// The caller must choose between this method and GetReportDataNew, since their inputs are
        /// identical.
        /// </summary>
        public List<ChargeCollectGroup> GetReportData(Guid OrgID, string YearMonth, string StatWay)
        {
            var o = new
            {
                OrgID = OrgID,
                YearMonth = YearMonth,
                StatWay = StatWay
            };

            return this.Request<List<ChargeCollectGroup>>("GetReportData", o);
        }
    }
}
