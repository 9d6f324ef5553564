using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.DataBase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// Charge item contract. It covers listing, export, dictionary lookups, per-village selections
    /// and a timestamp-keyed list.
    /// </summary>
    public interface IChargItemBusiness : ICommonRepository<ChargItem>
    {
        /// <summary>
        /// Deferred IQueryable of charge items. It runs when enumerated, so filters added before
        /// enumeration go into the query.
        /// </summary>
        IQueryable<ChargItem> AllNotDeleted();
        /// <summary>
        /// Deletes by a list of Ids. It returns nothing, so no per-Id outcome reaches the caller.
        /// </summary>
        void DeleteByIds(List<Guid> ids);
        /// <summary>
        /// Maps an item code to its Guid. The return type is a non-nullable Guid, so "not found"
        /// cannot be shown as null.
        /// </summary>
        Guid GetID_ByCode(string Code);

        /// <summary>
        /// Paged list that takes the ChargItem entity itself as the filter, and returns
        /// ChargItemInfo rows.
        /// </summary>
        DataGrid<ChargItemInfo> GetDataSource(ChargItem dto, QueryParameters paging);

        /// <summary>
        /// usedFor defaults to null. Callers may omit it, and a null value means no EnumUsedFor
        /// value is given.
        /// </summary>
        List<DicItem> GetAllChargItems(EnumUsedFor? usedFor = null);

        /// <summary>
        /// 获取所有未选择的收费项目下拉框
        /// </summary>
        /// <returns></returns>
        List<DicItem> GetChargItems();

        /// <summary>
        /// 获取所有未选择的收费项目下拉框V2
        /// </summary>
        /// <returns></returns>
        List<DicItem> GetChargItemsWithChoose();

        /// <summary>
        /// 获取后台公共项目或小区内的临时收费项目
        /// </summary>
        /// <param name="id">小区编号</param>
        /// <returns></returns>
        List<DicItem> GetTemporaryChargItems(Guid id);

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <returns></returns>
        List<ChargItemInfo> GetExportDataSource(ChargItem dto);
        /// <summary>
        /// 获取未设置的小区收费项目
        /// </summary>
        /// <returns></returns>
        List<DicItem> GetChargItemsByVillageId(Guid id);
        /// <summary>
        /// 获取数据字典中指定Key的值
        /// </summary>
        /// <param name="key">字典项Key</param>
        /// <returns></returns>
        List<DicItem> GetDicItemsByKey(string key);
        /// <summary>
        /// 获取数据字典中指定Key的值【树形结构】
        /// </summary>
        /// <param name="key">字典项Key</param>
        /// <returns></returns>
        List<TreeListModel> GetDicItemTreeListByKey(string key);

        /// <summary>
        /// Returns DicItem pairs of charge items, like the other list methods here, with no
        /// parameters.
        /// </summary>
        List<DicItem> GetAllChargeItem();

        /// <summary>
        /// 获取指定小区已选的收费项目信息（不考虑作废）
        /// </summary>
        /// <param name="id">小区编号</param>
        /// <returns></returns>
        List<DicItem> GetInstChargItemByVillageId(Guid id);
        /// <summary>
        /// 获取指定小区可设置为公用的已选的收费项目
        /// </summary>
        /// <param name="id">小区编号</param>
        /// <returns></returns>
        List<DicItem> GetInstChargItemIsCanEableByVillageId(Guid id);
        /// <summary>
        /// 收费项目主题类接口
        /// </summary>
        /// <param name="timestamp">时间数</param>
        /// <returns></returns>
        ChargeItemDataBase GetChargeItemList(string timestamp);

        /// <summary>
        /// Lookup by Guid Id. GetChargItemByItemCode below is the lookup by code string.
        /// </summary>
        ChargItem GetChargItemById(Guid id);

        /// <summary>
        /// Lookup by item code string. GetID_ByCode returns only the Guid for a code, while this
        /// returns the whole entity.
        /// </summary>
        ChargItem GetChargItemByItemCode(string itemCode);
    }
}
