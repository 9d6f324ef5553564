/*
 * Forwards charge-standard queries and deletes to the Request method inherited from
 * CommonRepository<ChargStandard>, once the constructor has named the class in ClassName. Id and
 * code lookups are written into query-string-shaped operation names, while models and paging go as
 * a second argument. BaseAllNotDeleted fetches a full list and wraps it as a queryable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IChargStandardBusiness))]
    public class ChargStandardBusiness : CommonRepository<ChargStandard>, IChargStandardBusiness
    {
        public ChargStandardBusiness()
        {
            ClassName = "ChargStandardBusiness";
        }

        public IQueryable<ChargStandard> BaseAllNotDeleted()
        {
            // AsQueryable wraps the fetched list, so later LINQ operators run in memory on it.
            return Request<List<ChargStandard>>("BaseAllNotDeleted").AsQueryable();
        }

        public void DeleteByIds(List<Guid> ids)
        {
            Request("DeleteByIds", ids);
        }

        public DataGrid<ChargStandardModel> GetDataSource(ChargStandard model, QueryParameters paging)
        {
            return Request<DataGrid<ChargStandardModel>>("GetDataSource", new { model, paging });
        }

        public List<DicItem> GetChargStandardItems(Guid itemId, Guid villageId)
        {
            // Both ids are Guids, so swapping the two arguments still compiles but swaps the
            // values: the first fills itemId and the second villageId.
            return Request<List<DicItem>>(string.Format("GetChargStandardItems?itemId={0}&villageId={1}", itemId, villageId));
        }

        public List<DicItem> GetStandardBySelect(Guid itemId, Guid villageId)
        {
            return Request<List<DicItem>>(string.Format("GetStandardBySelect?itemId={0}&villageId={1}", itemId, villageId));
        }
        
        public List<ChargStandardModel> GetExportDataSource(ChargStandard model)
        {
            return Request<List<ChargStandardModel>>("GetExportDataSource", model);
        }

        public Guid GetIDbyCode(string code)
        {
            return Request<Guid>(string.Format("GetIDbyCode?code={0}", code));
        }

        public bool ChargeItemExistStandard(Guid standId, Guid itemId)
        {
            // The order here is standId then itemId, the reverse of the item-first order in
            // GetChargStandardItems.
            return Request<bool>(string.Format("ChargeItemExistStandard?standId={0}&itemId={1}", standId, itemId));
        }
        public bool StandardOverdue(Guid standId)
        {
            return Request<bool>(string.Format("StandardOverdue?standId={0}", standId));
        }

    }
}
