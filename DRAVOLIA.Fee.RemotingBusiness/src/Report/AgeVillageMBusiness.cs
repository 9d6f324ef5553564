/*
 * M variant of the village age statistics. GetReportData sends village, year-month and item IDs
 * and reads back AgeVillageMModel rows. It does not read back the AgeVillageM entities the
 * repository is typed on. GetYearMonthList supplies the periods.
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
    /// 虚拟物业账龄统计类的实现
    /// </summary>
    [RegistAttribute(Type = typeof(IAgeVillageMBusiness))]
    public class AgeVillageMBusiness : CommonRepository<AgeVillageM>, IAgeVillageMBusiness
    {
        public AgeVillageMBusiness()
        {
            this.ClassName = "AgeVillageMBusiness";
        }

        /// <summary>
        /// The body has three fields, VillageID, YearMonth and ItemIDArray. The list is passed as
        /// given, null included.
        /// </summary>
        public List<AgeVillageMModel> GetReportData(Guid VillageID, string YearMonth, List<Guid> ItemIDArray)
        {
            var o = new
            {
                VillageID = VillageID,
                YearMonth = YearMonth,
                ItemIDArray = ItemIDArray
            };
            return this.Request<List<AgeVillageMModel>>("GetReportData", o);
        }

        public List<DicItem> GetYearMonthList()
        {
            return this.Request<List<DicItem>>("GetYearMonthList");
        }

        /// <summary>
        /// This trigger takes no village ID. It sends only the action name StatAgeForManage.
        /// </summary>
        public void StatAgeForManage()
        {
            this.Request("StatAgeForManage");
        }
    }
}
