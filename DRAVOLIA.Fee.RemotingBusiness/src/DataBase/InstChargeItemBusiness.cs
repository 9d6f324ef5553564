/*
 * Sends instrument charge-item operations through the inherited Request. Lookups and checks put
 * their ids in the query string, adds and deletes pass their object or id list as the body, and
 * the grid call does both. ClassName, assigned in the constructor, is the only state the class
 * writes, so no call depends on an earlier one.
 */
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [RegistAttribute(Type = typeof(IInstChargeItemBusiness))]
    public class InstChargeItemBusiness : CommonRepository<InstChargeItemInfo>, IInstChargeItemBusiness
    {
        public InstChargeItemBusiness()
        {
            this.ClassName = "InstChargeItemBusiness";
        }

        public List<DicItem> GetChargItem()
        {
            return this.Request<List<DicItem>>("GetChargItem");
        }

        public List<DicItem> GetIsCanEableChargItem()
        {
            return this.Request<List<DicItem>>("GetIsCanEableChargItem");
        }

        public bool CheckChargeItem(Guid instId, Guid itemId)
        {
            return this.Request<bool>(string.Format("CheckChargeItem?instId={0}&itemId={1}",instId,itemId));
        }

        public bool CheckChargeStandard(Guid instId, Guid itemId, Guid standardId)
        {
            // instId, itemId and standardId are all Guids placed by position, so passing them in
            // the wrong order still compiles and sends each under another's name.
            return this.Request<bool>(string.Format("CheckChargeStandard?instId={0}&itemId={1}&standardId={2}", instId,itemId,standardId));
        }

        public void InstAddChargeItem(InstChargeItemInfo instChargeItemInfo)
        {
            this.Request("InstAddChargeItem",instChargeItemInfo);
        }


        public void DeleteInstChargItem(List<Guid> lst)
        {
            this.Request("DeleteInstChargItem", lst);
        }

        public DataGrid<HouseChargeItemModel> GetInstChargeDataSource(Guid instId, QueryParameters paging)
        {
            // The instrument id goes in the query and the paging settings in the body. The rows
            // come back typed as HouseChargeItemModel, the same model the house charge grid uses.
            return this.Request<DataGrid<HouseChargeItemModel>>(string.Format("GetInstChargeDataSource?instId={0}",instId), paging);
        }
    }
}
