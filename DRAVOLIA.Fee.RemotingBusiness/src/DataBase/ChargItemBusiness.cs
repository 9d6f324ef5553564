/*
 * Forwards each charge-item operation to the Request method inherited from
 * CommonRepository<ChargItem>, passing an operation name and, for some calls, one argument object.
 * Operations keyed by a code, id, key or timestamp build a query-string-shaped name with
 * string.Format, while lists, models and paging go as a separate second argument. The constructor
 * sets ClassName before any method can run. No method here filters or reshapes what Request hands
 * back, apart from AllNotDeleted wrapping its list as a queryable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    /// <summary>
    /// Regist names IChargItemBusiness as the type this class is registered under.
    /// </summary>
    [Regist(Type = typeof(IChargItemBusiness))]
    public class ChargItemBusiness : CommonRepository<ChargItem>, IChargItemBusiness
    {
        public ChargItemBusiness()
        {
            // ClassName is set to the class's own name, and the constructor sets it before any
            // Request call can be made.
            ClassName = "ChargItemBusiness";
        }

        public void AutoPushChargItems()
        {
            Request("AutoPushChargItems");
        }

        public void DeleteByIds(List<Guid> ids)
        {
            Request("DeleteByIds", ids);
        }

        /// <summary>
        /// string.Format inserts Code as is: a Code of "A01" gives "GetID_ByCode?Code=A01", and a
        /// null Code gives "GetID_ByCode?Code=".
        /// </summary>
        public Guid GetID_ByCode(string Code)
        {
            return Request<Guid>(string.Format("GetID_ByCode?Code={0}",Code));
        }

        public DataGrid<ChargItemInfo> GetDataSource(ChargItem model, QueryParameters paging)
        {
            // The anonymous object's members take the parameter names, model and paging, so
            // renaming a parameter renames the member passed to Request.
            return Request<DataGrid<ChargItemInfo>>("GetDataSource", new { model, paging });
        }



        public void Execute()
        {
            Request("Execute");
        }

        public IQueryable<ChargItem> AllNotDeleted()
        {
            // The whole list is fetched first and AsQueryable only wraps it, so any Where or
            // OrderBy a caller adds runs in memory over the fetched rows.
            return Request<List<ChargItem>>("AllNotDeleted").AsQueryable();
        }

        /// <summary>
        /// 获得所有缴费类型数据
        /// </summary>
        public List<DicItem> GetAllChargItems(EnumUsedFor? usedFor = null)
        {
            // When usedFor is null, string.Format writes nothing, giving
            // "GetAllChargItems?usedFor="; otherwise the enum member's name is written, not its
            // number.
            return Request<List<DicItem>>(string.Format("GetAllChargItems?usedFor={0}",usedFor));
        }

        public List<DicItem> GetChargItems()
        {
            return Request<List<DicItem>>("GetChargItems");
        }

        public List<DicItem> GetChargItemsWithChoose()
        {
            return Request<List<DicItem>>("GetChargItemsWithChoose");
        }

        public List<DicItem> GetTemporaryChargItems(Guid id)
        {
            // The id goes in the query string.
            return Request<List<DicItem>>(string.Format("GetTemporaryChargItems?id={0}", id));
        }

        public List<ChargItemInfo> GetExportDataSource(ChargItem dto)
        {
            // Unlike GetDataSource, the dto is passed directly as the argument, not wrapped with
            // paging.
            return Request<List<ChargItemInfo>>("GetExportDataSource", dto);
        }

        public List<DicItem> GetChargItemsByVillageId(Guid id)
        {
            // A Guid formats in its default form, hyphenated groups of 8-4-4-4-12 hex digits with
            // no braces, so the operation string carries the full id.
            return Request<List<DicItem>>(string.Format("GetChargItemsByVillageId?id={0}", id));
        }

        public List<DicItem> GetDicItemsByKey(string key)
        {
            return Request<List<DicItem>>(string.Format("GetDicItemsByKey?key={0}", key));
        }

        public List<TreeListModel> GetDicItemTreeListByKey(string key)
        {
            return Request<List<TreeListModel>>(string.Format("GetDicItemTreeListByKey?key={0}", key));
        }

        /// <summary>
        /// 获取所有收费项目
        /// </summary>
        public List<DicItem> GetAllChargeItem()
        {
            return Request<List<DicItem>>("GetAllChargeItem");
        }

        /// <summary>
        /// 获得某小区已经实例化的收费项目
        /// </summary>
        public List<DicItem> GetInstChargItemByVillageId(Guid id)
        {
            return Request<List<DicItem>>(string.Format("GetInstChargItemByVillageId?id={0}", id));
        }
        /// <summary>
        /// 获得某小区已经实例化的收费项目,并可启用（只查询启用或初始化时间在当前系统时间范围内的收费项目）
        /// </summary>
        public List<DicItem> GetInstChargItemIsCanEableByVillageId(Guid id)
        {
            return Request<List<DicItem>>(string.Format("GetInstChargItemIsCanEableByVillageId?id={0}", id));
        }

        public ChargItem GetChargItemById(Guid id)
        {
            return Request<ChargItem>(string.Format("GetChargItemById?id={0}", id));
        }

        public ChargItem GetChargItemByItemCode(string itemCode)
        {
            return Request<ChargItem>(string.Format("GetChargItemByItemCode?itemCode={0}", itemCode));
        }

        public ChargeItemDataBase GetChargeItemList(string timestamp)
        {
            // The timestamp string is written into the operation name as given, with no parsing or
            // checks here.
            return this.Request<ChargeItemDataBase>(string.Format("GetChargeItemList?timestamp={0}", timestamp));
        }
    }
}
