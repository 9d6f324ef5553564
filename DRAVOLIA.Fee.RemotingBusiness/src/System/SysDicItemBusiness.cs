/*
 * Provides lookups, delete and a paged grid query for dictionary items. Each method is reduced to
 * an action string with Guid or string values appended as query parameters, or to an action name
 * plus a body object. That string and body are passed to the Request helper inherited from
 * CommonRepository<SysDicItem>, and the reply comes back typed as an entity, a list or a DataGrid
 * of SysDicItemModel.
 */
namespace DRAVOLIA.Fee.RemotingBusiness.System
{
    using arvato.WebFrame.Infrastructure.Unity;
    using DRAVOLIA.Fee.IBusiness.System;
    using global::System;
    using DRAVOLIA.Fee.Model.SystemSetting;
    using global::System.Reflection;
    using global::System.Collections.Generic;
    using DRAVOLIA.Fee.Entity.System;
    using DRAVOLIA.Fee.IBusiness;
    using arvato.WebFrame.Infrastructure.Data;
    using DRAVOLIA.Fee.Model;

    /// <summary>
    /// 数据字典项
    /// </summary>
    [Regist(Type = typeof(ISysDicItemBusiness))]
    public class SysDicItemBusiness : CommonRepository<SysDicItem>, ISysDicItemBusiness
    {
        public SysDicItemBusiness()
        {
            // Stores this class's own name in the inherited ClassName member before any Request
            // call can run.
            this.ClassName = "SysDicItemBusiness";
        }

        /// <summary>
        /// 根据Key获取
        /// </summary>
        /// <returns></returns>
        public SysDicItem GetByKey(string key)
        {
            return Request<SysDicItem>("GetByKey?key=" + key);
        }
        public SysDicItem GetByName(string Name,string FKey="")
        {
            // Both values go into the query string, and the second parameter is spelled "Fkey"
            // there. With the default FKey of "" the parameter is still sent, just empty: name "A"
            // gives "GetByName?Name=A&Fkey=".
            return Request<SysDicItem>("GetByName?Name=" + Name+"&Fkey="+FKey);
        }

        public void Delete(List<Guid> ids)
        {
            // The ids go as the request body, and no value is returned.
            Request("Delete", ids);
        }

        /// <summary>
        /// 根据id获取数据字典项信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public SysDicItem GetSysDicItemById(Guid ID)
        {
            // The Guid is appended through its default ToString, the hyphenated 8-4-4-4-12
            // hex-digit form.
            return Request<SysDicItem>("GetSysDicItemById?ID=" + ID);
        }

        /// <summary>
        /// 根据查询条件获得一个DataGrid,用于前台的绑定
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public DataGrid<SysDicItemModel> GetDataSource(SysDicItem model, QueryParameters paging)
        {
            // Pairs the entity used as a filter with the paging settings in one DicLiteModelReq
            // body. The reply is typed as SysDicItemModel rows, not entities.
            return Request<DataGrid<SysDicItemModel>>("GetDataSource", new DicLiteModelReq<SysDicItem, QueryParameters>(model, paging));
        }

        /// <summary>
        /// 根据字典ID、字典项ID获取字典项列表，排除当前字典项
        /// </summary>
        /// <param name="dicID"></param>
        /// <param name="dicItemID"></param>
        /// <returns></returns>
        public List<SysDicItem> GetSysDicItemsByDicId(Guid dicID, Guid dicItemID)
        {
            // Both Guids travel in the query string, dicID first and then dicItemID, and no body
            // is sent.
            return Request<List<SysDicItem>>("GetSysDicItemsByDicId?dicID=" + dicID + "&dicItemID=" + dicItemID);
        }
    }
}
