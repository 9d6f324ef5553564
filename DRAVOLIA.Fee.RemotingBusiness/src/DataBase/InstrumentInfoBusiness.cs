/*
 * Implements the instrument information business interface by handing every call to the Request
 * helper inherited from CommonRepository. Each method builds an action name and appends any scalar
 * arguments (Guids, strings, an index) as query-string pairs with string.Format. It then passes
 * one body object or null, and the result type is the generic argument given to Request. The class
 * keeps no state of its own apart from the ClassName set in the constructor, so its methods do not
 * depend on each other and can be called in any order.
 */
using arvato.WebFrame.Infrastructure.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Unity;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    /// <summary>
    /// 仪表表具信息实现类
    /// </summary>
    [Regist(Type = typeof(IBusiness.DataBase.IInstrumentInfoBusiness))]
    public class InstrumentInfoBusiness : CommonRepository<Entity.DataBase.InstrumentInfo>, IBusiness.DataBase.IInstrumentInfoBusiness
    {
        public InstrumentInfoBusiness()
        {
            // ClassName is an inherited member, and this is the only place in the class that
            // assigns it, so it holds the same fixed text for the life of the instance.
            this.ClassName = "InstrumentInfoBusiness";
        }

        /// <summary>
        /// 获取未删除的数据并转为可查询结果
        /// </summary>
        /// <returns></returns>
        public IQueryable<Entity.DataBase.InstrumentInfo> BaseAllNotDeleted()
        {
            // Request returns the whole List, and AsQueryable only wraps it. Any Where, OrderBy or
            // paging a caller adds afterwards therefore runs in memory over the rows already
            // returned.
            return Request<List<Entity.DataBase.InstrumentInfo>>("BaseAllNotDeleted", null).AsQueryable();
        }

        /// <summary>
        /// 批量删除仪表信息
        /// </summary>
        /// <param name="ids">ID集合</param>
        public void DeleteInstInfos(List<Guid> ids)
        {
            // The id list is the body and the action has no query part; an empty or duplicated
            // list is passed through as given, since nothing here inspects it.
            Request("DeleteInstInfos", ids);
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="source"></param>
        /// <param name="filename"></param>
        public void ExportExcel(List<Model.DataBase.InstrumentModel> source, string filename)
        {
            // Only filename goes in the query string, while the rows go as the body. string.Format
            // writes a null filename as empty text, giving "ExportExcel?filename=".
            Request(string.Format("ExportExcel?filename={0}", filename), source);
        }

        /// <summary>
        /// 获取基础数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public IBusiness.DataGrid<Model.DataBase.InstrumentModel> GetDataSource(Model.DataBase.InstrumentQuery model, QueryParameters paging)
        {
            // Request takes a single body, so both arguments travel in one anonymous object with
            // members named model and paging.
            return Request<IBusiness.DataGrid<Model.DataBase.InstrumentModel>>("GetDataSource", new { model = model, paging = paging });
        }

        /// <summary>
        /// 获取住户仪表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public IBusiness.DataGrid<Model.DataBase.InstrumentModel> GethouseInstDataSource(Model.DataBase.InstrumentQuery model, QueryParameters paging)
        {
            // Same shape and result type as GetDataSource, with the same query model and paging;
            // only the action name differs.
            return Request<IBusiness.DataGrid<Model.DataBase.InstrumentModel>>("GethouseInstDataSource", new { model = model, paging = paging });
        }

        /// <summary>
        /// 查询该仪表下所有档案表
        /// </summary>
        /// <param name="instId"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public IBusiness.DataGrid<Model.DataBase.InstrumentModel> GetRangDataSource(Guid instId, QueryParameters paging)
        {
            // The instrument id goes in the query and only the paging settings go as the body. A
            // Guid formats in its default form of 32 hex digits in hyphenated groups of
            // 8-4-4-4-12.
            return Request<IBusiness.DataGrid<Model.DataBase.InstrumentModel>>(string.Format("GetRangDataSource?instId={0}", instId), paging);
        }

        /// <summary>
        /// 验证数据添加
        /// </summary>
        /// <param name="row">一行数据</param>
        /// <param name="index">行索引</param>
        /// <returns></returns>
        public string VerifyAndAddRecord(global::System.Data.DataRow row, int index)
        {
            // The DataRow itself is the body, and index only labels it in the query; index 3 gives
            // "VerifyAndAddRecord?index=3". The returned string is handed back unchanged.
            return Request<string>(string.Format("VerifyAndAddRecord?index={0}", index), row);
        }

        /// <summary>
        /// 获取小区列表
        /// </summary>
        /// <returns></returns>
        public List<Model.DicItem> GetVillageList()
        {
            return Request<List<Model.DicItem>>("GetVillageList", null);
        }

        /// <summary>
        /// 根据键获取集合
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public List<Model.DicItem> GetDicItemsByKey(string key)
        {
            // Same result type as GetVillageList; the key query value is the only thing that
            // selects which items come back.
            return Request<List<Model.DicItem>>(string.Format("GetDicItemsByKey?key={0}", key), null);
        }

        /// <summary>
        /// 根据仪表ID获取绑定的房屋信息
        /// </summary>
        /// <param name="instId"></param>
        /// <returns></returns>
        public string GetInstBindHouseInfo(Guid instId)
        {
            // The bound house information comes back as a plain string and is not parsed here.
            return Request<string>(string.Format("GetInstBindHouseInfo?instId={0}",instId),null);
        }

        /// <summary>
        /// 根据小区编号获取小区
        /// </summary>
        /// <param name="villageNo"></param>
        /// <returns></returns>
        public Entity.DataBase.Village GetVillageByVillageNo(string villageNo)
        {
            return Request<Entity.DataBase.Village>(string.Format("GetVillageByVillageNo?villageNo={0}", villageNo), null);
        }

        /// <summary>
        /// 小区编码和仪表编号判断仪表表具是否已存在
        /// </summary>
        /// <param name="villageId"></param>
        /// <param name="instNo"></param>
        /// <returns></returns>
        public Entity.DataBase.InstrumentInfo GetInstrumentInfoByNo(Guid villageId, string instNo)
        {
            // Two query values are joined by an ampersand, a Guid village id and a string
            // instrument number. For instNo "A01" the action ends in "&instNo=A01".
            return Request<Entity.DataBase.InstrumentInfo>(string.Format("GetInstrumentInfoByNo?villageId={0}&instNo={1}", villageId, instNo), null);
        }

        /// <summary>
        /// 仪表类型
        /// </summary>
        /// <param name="fkey"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public Entity.System.SysDicItem GetSysDicItemByName(string fkey,string name)
        {
            // Looks up one SysDicItem by fkey and name, both sent as query values with no body.
            return Request<Entity.System.SysDicItem>(string.Format("GetSysDicItemByName?fkey={0}&name={1}", fkey, name), null);
        }
        /// <summary>
        /// 更新仪表信息
        /// </summary>
        /// <param name="instrumentInfo"></param>
        public void UpdateInstrumentInfo(Entity.DataBase.InstrumentInfo instrumentInfo)
        {
            // The whole entity is the body, and the method returns nothing, so the caller sees no
            // outcome of the update through this call.
            Request("UpdateInstrumentInfo", instrumentInfo);
        }

        /// <summary>
        /// 验证仪表编号和小区编号是否存在
        /// </summary>
        /// <param name="model">验证model</param>
        /// <returns>存在true，不存在false</returns>
        public bool CheckInstrumentNo(Model.VerifyRepeat.VerifyInstrumentModel model)
        {
            // Unlike the other lookups in this class, the values being checked travel in a model
            // body rather than in the query string; the bool comes back unchanged.
            return Request<bool>("CheckInstrumentNo", model);
        }

        /// <summary>
        /// 获取导出的数据源
        /// </summary>
        /// <param name="model">查询Model</param>
        /// <returns></returns>
        public List<Model.DataBase.InstrumentModel> GetExportDataSource(Model.DataBase.InstrumentQuery model)
        {
            // Takes the same InstrumentQuery as GetDataSource but no paging. It sends the model
            // itself as the body, not wrapped, and returns a plain list of every match.
            return Request<List<Model.DataBase.InstrumentModel>>("GetExportDataSource", model);
        }
        /// <summary>
        /// 获取小区标准
        /// </summary>
        /// <param name="villageId"></param>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public List<Model.DicItem> GetChargStandard(Guid villageId, Guid itemId)
        {
            // Both Guids go in the query and the body is null; the standards come back as DicItem
            // pairs.
            return Request<List<Model.DicItem>>(string.Format("GetChargStandard?villageId={0}&itemId={1}", villageId,itemId), null);
        }
        /// <summary>
        /// 获取费项
        /// </summary>
        /// <returns></returns>
        public List<Model.DicItem> GetChargItem()
        {
            return Request<List<Model.DicItem>>("GetChargItem", null);
        }

        /// <summary>
        /// Takes no arguments and returns SysDicItem entities, whereas the other list lookups here
        /// return DicItem models.
        /// </summary>
        public List<Entity.System.SysDicItem> GetUintSysDicItems()
        {
            return Request<List<Entity.System.SysDicItem>>("GetUintSysDicItems", null);
        }
    }
}
