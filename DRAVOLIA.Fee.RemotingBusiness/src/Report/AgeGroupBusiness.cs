/*
 * Forwards age-group report work to the inherited Request calls. GetReportData packs organization,
 * year-month and statistics mode into one anonymous object and reads back a typed list. The two
 * Stat methods send only an action name, with no payload and no result.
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
    /// 虚拟账龄分组实体的实现
    /// </summary>
    [RegistAttribute(Type = typeof(IAgeGroupBusiness))]
    public class AgeGroupBusiness : CommonRepository<AgeGroup>, IAgeGroupBusiness
    {
        public AgeGroupBusiness()
        {
            // Stores the name on the inherited repository. In this document, only SysUserBusiness
            // shows ClassName being read.
            this.ClassName = "AgeGroupBusiness";
        }

        public List<AgeGroup> GetReportData(Guid OrgID, string YearMonth, string StatWay)
        {
            // YearMonth and StatWay are passed through as given. Their format is not checked here.
            var o = new
            {
                OrgID = OrgID,
                YearMonth = YearMonth,
                StatWay = StatWay
            };

            return this.Request<List<AgeGroup>>("GetReportData", o);
        }

        public void StatGroupDataForManage()
        {
            this.Request("StatGroupDataForManage");
        }

        public void StatGroupDataForFinance()
        {
            this.Request("StatGroupDataForFinance");
        }
    }
}
