/*
 * Wraps village-level age statistics around the inherited Request. GetReportData bundles village,
 * year-month, the item ID list and the statistics mode into one body object. GetYearMonthList
 * fetches the selectable periods. The two Stat methods put the village ID straight into the action
 * string, so they run for one village at a time.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.Model;

namespace DRAVOLIA.Fee.RemotingBusiness.Report
{
    /// <summary>
    /// 物业账龄统计实体的实现
    /// </summary>
    [RegistAttribute(Type = typeof(IAgeVillageBusiness))]
    public class AgeVillageBusiness : CommonRepository<AgeVillage>, IAgeVillageBusiness
    {
        public AgeVillageBusiness()
        {
            this.ClassName = "AgeVillageBusiness";
        }

        public List<AgeVillage> GetReportData(Guid VillageID, string YearMonth, List<Guid> ItemIDArray, string StatWay)
        {
            // ItemIDArray is handed over as the same list reference. An empty or null list is
            // passed on without a check.
            var o = new
            {
                VillageID = VillageID,
                YearMonth = YearMonth,
                ItemIDArray = ItemIDArray,
                StatWay = StatWay
            };
            return this.Request<List<AgeVillage>>("GetReportData", o);
        }

        public List<DicItem> GetYearMonthList()
        {
            return this.Request<List<DicItem>>("GetYearMonthList");
        }

        public void StatAgeForManage(Guid VillageID)
        {
            // The Guid is formatted in its default hyphenated hex form, so it needs no URL
            // encoding. An example is
            // StatAgeForManage?VillageID=xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx.
            this.Request(string.Format("StatAgeForManage?VillageID={0}", VillageID));
        }

        public void StatAgeForFinance(Guid VillageID)
        {
            this.Request(string.Format("StatAgeForFinance?VillageID={0}", VillageID));
        }
    }
}
