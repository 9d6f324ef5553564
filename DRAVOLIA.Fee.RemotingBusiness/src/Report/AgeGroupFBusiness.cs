/*
 * Same pattern as the plain age-group wrapper, reduced to the F variant. GetReportData sends
 * organization and year-month, with no statistics mode, and reads back a list of AgeGroupF.
 * StatGroupDataForFinance is the only trigger, and it sends an action name alone.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.IBusiness.Report;

namespace DRAVOLIA.Fee.RemotingBusiness.Report
{
    /// <summary>
    /// 虚拟账龄分组(F)实体的实现
    /// </summary>
    [RegistAttribute(Type = typeof(IAgeGroupFBusiness))]
    public class AgeGroupFBusiness : CommonRepository<AgeGroupF>, IAgeGroupFBusiness
    {
        public AgeGroupFBusiness()
        {
            this.ClassName = "AgeGroupFBusiness";
        }

        public List<AgeGroupF> GetReportData(Guid OrgID, string YearMonth)
        {
            // The body carries OrgID and YearMonth under the same names as the parameters.
            var o = new
            {
                OrgID = OrgID,
                YearMonth = YearMonth,
            };

            return this.Request<List<AgeGroupF>>("GetReportData", o);
        }

        public void StatGroupDataForFinance()
        {
            this.Request("StatGroupDataForFinance");
        }
    }
}
