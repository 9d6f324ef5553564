/*
 * M variant of the age-group wrapper. GetReportData sends organization and year-month and reads
 * back a list of AgeGroupM. StatGroupDataForManage is the only trigger, and it sends a bare action
 * name with no payload.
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
    /// 虚拟账龄分组(M)类的实现
    /// </summary>
    [RegistAttribute(Type = typeof(IAgeGroupMBusiness))]
    public class AgeGroupMBusiness : CommonRepository<AgeGroupM>, IAgeGroupMBusiness
    {
        public AgeGroupMBusiness()
        {
            this.ClassName = "AgeGroupMBusiness";
        }
        public List<AgeGroupM> GetReportData(Guid OrgID, string YearMonth)
        {
            // Unlike the plain age-group call, there is no StatWay here. The body holds only OrgID
            // and YearMonth.
            var o = new
            {
                OrgID = OrgID,
                YearMonth = YearMonth,
            };

            return this.Request<List<AgeGroupM>>("GetReportData", o);
        }

        public void StatGroupDataForManage()
        {
            this.Request("StatGroupDataForManage");
        }
    }
}
