/*
 * F variant of the village age statistics. GetReportData sends village, year-month and item IDs
 * and reads back AgeVillageFModel rows. It does not read back the AgeVillageF entities the
 * repository is typed on. GetYearMonthList supplies the selectable periods.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Report;

namespace DRAVOLIA.Fee.RemotingBusiness.Report
{
    /// <summary>
    /// 物业账龄统计类的实现
    /// </summary>
    [RegistAttribute(Type = typeof(IAgeVillageFBusiness))]
    public class AgeVillageFBusiness : CommonRepository<AgeVillageF>, IAgeVillageFBusiness
    {
        public AgeVillageFBusiness()
        {
            this.ClassName = "AgeVillageFBusiness";
        }

        /// <summary>
        /// There is no StatWay parameter here, unlike AgeVillageBusiness.GetReportData, so the body
        /// has three fields.
        /// </summary>
        public List<AgeVillageFModel> GetReportData(Guid VillageID, string YearMonth, List<Guid> ItemIDArray)
        {
            var o = new
            {
                VillageID = VillageID,
                YearMonth = YearMonth,
                ItemIDArray = ItemIDArray
            };
            return this.Request<List<AgeVillageFModel>>("GetReportData", o);
        }

        public List<DicItem> GetYearMonthList()
        {
            return this.Request<List<DicItem>>("GetYearMonthList");
        }

        /// <summary>
        /// Unlike the plain village wrapper, this trigger takes no village ID. It sends the bare
        /// action name.
        /// </summary>
        public void StatAgeForFinance()
        {
            this.Request("StatAgeForFinance");
        }
    }
}
