/*
 * Implements the instrument reading-record business interface, mostly by forwarding to the
 * inherited Request helper in the same way as InstrumentInfoBusiness. Each call sends an action
 * name with query-string arguments plus one body object or null. BaseAllNotDeleted is the
 * exception and returns the inherited AllNotDeleted directly. Overloaded methods map to different
 * action names, so the overload the compiler picks decides which action is requested. The check
 * methods (CheckDeleteById, CheckInstrumentRecord, CheckRecordReceivableById, CheckHouseInst) only
 * return what they receive, and no create or delete method here calls them, so a caller wanting
 * those checks must run them first.
 */
using arvato.WebFrame.Infrastructure.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Unity;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    /// <summary>
    /// 仪表抄表实现类
    /// </summary>
    [Regist(Type = typeof(IBusiness.DataBase.IInstrumentRecordBusiness))]
    public class InstrumentRecordBusiness : CommonRepository<Entity.DataBase.InstrumentRecord>, IBusiness.DataBase.IInstrumentRecordBusiness
    {
        public InstrumentRecordBusiness()
        {
            // ClassName is set once here, and no other member of the class changes it.
            this.ClassName = "InstrumentRecordBusiness";
        }

        /// <summary>
        /// 获取基础数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public IBusiness.DataGrid<Model.ReceivableManagement.InstRecordingModel> GetDataSource(Model.DataBase.InstRecordQuery model, QueryParameters paging)
        {
            // Model and paging are bundled into one anonymous body with members model and paging.
            // The rows come back as InstRecordingModel from the ReceivableManagement models,
            // although the query type comes from DataBase.
            return Request<IBusiness.DataGrid<Model.ReceivableManagement.InstRecordingModel>>("GetDataSource", new { model = model, paging = paging });
        }

        /// <summary>
        /// 获取所有收费年
        /// </summary>
        /// <returns></returns>
        public List<string> GetAccountYear()
        {
            // Takes no arguments and returns years as strings, the form that
            // GetAccountPeriodByYear accepts.
            return Request<List<string>>("GetAccountYear", null);
        }

        /// <summary>
        /// 根据年份查询出收费日期
        /// </summary>
        /// <param name="year">年份</param>
        /// <returns></returns>
        public List<string> GetAccountPeriodByYear(string year)
        {
            // The year string goes into the query as given; nothing here checks its format.
            return Request<List<string>>(string.Format("GetAccountPeriodByYear?year={0}", year), null);
        }

        /// <summary>
        /// 根据键获取集合
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public List<Model.DicItem> GetDicItemsByKey(string key)
        {
            // Same action name and return type as InstrumentInfoBusiness.GetDicItemsByKey, but the
            // request goes through this class's instance and its ClassName.
            return Request<List<Model.DicItem>>(string.Format("GetDicItemsByKey?key={0}",key), null);
        }

        /// <summary>
        /// 根据房屋id查询出仪表数据
        /// </summary>
        /// <param name="houseId">房屋id</param>
        /// <returns>仪表列表</returns>
        public List<Model.DicItem> GetHouseInstListByHouseId(Guid houseId)
        {
            // Returns DicItem pairs rather than instrument entities for the given house id, with
            // no body sent.
            return Request<List<Model.DicItem>>(string.Format("GetHouseInstListByHouseId?houseId={0}", houseId), null);
        }
        /// <summary>
        /// 查询该仪表下得所有抄表记录
        /// </summary>
        /// <param name="instId">表具id</param>
        /// <param name="model">日期类型</param>
        /// <param name="paging">查询条件</param>
        /// <returns></returns>
        public IBusiness.DataGrid<Model.ReceivableManagement.InstRecordingModel> GetDataSourceByInstId(Guid instId, Model.DataBase.CycleDate model, QueryParameters paging)
        {
            // Uses both channels at once: instId goes in the query, and an anonymous body carries
            // model (the CycleDate) and paging.
            return Request<IBusiness.DataGrid<Model.ReceivableManagement.InstRecordingModel>>(string.Format("GetDataSourceByInstId?instId={0}", instId), new { model = model, paging = paging });
        }
 
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="source"></param>
        /// <param name="filename"></param>
        public void ExportExcel(List<Model.ReceivableManagement.InstRecordingModel> source, string filename)
        {
            // Same query and body layout as InstrumentInfoBusiness.ExportExcel, but the rows are
            // InstRecordingModel.
            Request(string.Format("ExportExcel?filename={0}", filename), source);
        }

        /// <summary>
        /// 仪表编号与小区编号查询仪表集合
        /// </summary>
        /// <param name="villageno">小区编号</param>
        /// <param name="instno">仪表编号</param>
        /// <returns>仪表信息</returns>
        public Entity.DataBase.InstrumentInfo GetInstrumentInfo(string villageno, string instno)
        {
            // Looks up an instrument by village number and instrument number, both as strings.
            // InstrumentInfoBusiness.GetInstrumentInfoByNo, by contrast, takes a village Guid.
            return Request<Entity.DataBase.InstrumentInfo>(string.Format("GetInstrumentInfo?villageno={0}&instno={1}", villageno, instno), null);
        }

        /// <summary>
        /// 批量删除抄表记录
        /// </summary>
        /// <param name="ids">抄表记录id集合</param>
        public void DeleteInstRecord(List<Guid> ids)
        {
            // The ids go as the body. CheckDeleteById and CheckRecordReceivableById are not called
            // here.
            Request("DeleteInstRecord", ids);
        }

        /// <summary>
        /// 根据仪表id和读数编号获取抄表记录
        /// </summary>
        /// <param name="instId"></param>
        /// <param name="readingNo"></param>
        /// <returns></returns>
        public Entity.DataBase.InstrumentRecord GetInstrumentRecord(Guid instId, string readingNo)
        {
            // The Guid instrument id and the string reading number both go in the query, and there
            // is no body.
            return Request<Entity.DataBase.InstrumentRecord>(string.Format("GetInstrumentRecord?instId={0}&readingNo={1}", instId, readingNo), null);
        }

        /// <summary>
        /// 获取未删除的数据并转为可查询结果
        /// </summary>
        /// <returns></returns>
        public IQueryable<Entity.DataBase.InstrumentRecord> BaseAllNotDeleted()
        {
            // Unlike every other method here, this calls the inherited AllNotDeleted instead of
            // Request. Its behaviour therefore comes from CommonRepository, not from a
            // BaseAllNotDeleted action as in InstrumentInfoBusiness.
            return AllNotDeleted();
        }

        /// <summary>
        /// 检查仪表是否绑定
        /// </summary>
        /// <param name="instId"></param>
        /// <returns></returns>
        public bool CheckHouseInst(Guid instId)
        {
            // Only the instrument id is sent, in the query; the bool comes back unchanged.
            return Request<bool>(string.Format("CheckHouseInst?instId={0}", instId), null);
        }

        /// <summary>
        /// 获取导出数据源
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public List<Model.ReceivableManagement.InstRecordingModel> GetExportDataSource(Model.DataBase.InstRecordQuery query)
        {
            // Sends the query model bare as the body, as
            // InstrumentInfoBusiness.GetExportDataSource does, and returns all matching rows
            // without paging.
            return Request<List<Model.ReceivableManagement.InstRecordingModel>>("GetExportDataSource", query);
        }

        /// <summary>
        /// 获取导出数据
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public List<Model.DataBase.BatchReadingListModel> GetBatchReadingDataSource(Model.DataBase.BatchReadingModel query, bool flag)
        {
            // The flag goes in the query and the query model is the body. A bool formats as True
            // or False, so passing true gives "GetBatchReadingDataSource?flag=True".
            return Request<List<Model.DataBase.BatchReadingListModel>>(string.Format("GetBatchReadingDataSource?flag={0}",flag), query);
        }

    /// <summary>
    /// 更新抄表记录的仪表信息，（用于抄表数据导入）
    /// </summary>
    /// <param name="id">仪表id</param>
        public void UpdateMeterReading(Guid id)
        {
            // Nothing is sent in the body; the id in the query is the only input.
            Request(string.Format("UpdateMeterReading?id={0}",id), null);
        }

        /// <summary>
        /// 获取抄表参数
        /// </summary>
        /// <returns></returns>
        public string GetParameter()
        {
            // The parameter comes back as a raw string, and any parsing is left to the caller.
            return Request<string>("GetParameter", null);
        }

        /// <summary>
        /// 根据表具id和开始日获取该账期内抄表记录
        /// </summary>
        /// <param name="instId">表具iD</param>
        /// <returns></returns>
        public Model.DataBase.InstrumentRecordModel GetRecordByInstId(Guid instId)
        {
            // This overload and the next share a method name but request different actions.
            return Request<Model.DataBase.InstrumentRecordModel>(string.Format("GetRecordByInstId?instId={0}", instId), null);
        }

        /// <summary>
        /// 判断本月是否有抄表记录
        /// </summary>
        /// <param name="instId">仪表iD</param>
        /// <param name="houseId">房屋id</param>
        /// <returns></returns>
        public Model.DataBase.InstrumentRecordModel GetRecordByInstId(Guid instId,Guid houseId)
        {
            // Maps to the action GetRecordByInstIdHouseId, not GetRecordByInstId, so the two
            // overloads never reach the same action.
            return Request<Model.DataBase.InstrumentRecordModel>(string.Format("GetRecordByInstIdHouseId?instId={0}&houseId={1}", instId,houseId), null);
        }
        
        /// <summary>
        /// 创建抄表记录
        /// </summary>
        /// <param name="createlst"></param>
        public void CreateRecords(List<Entity.DataBase.InstrumentRecord> createlst)
        {
            // The overload taking InstrumentRecord entities requests the action CreateRecords.
            Request("CreateRecords", createlst);
        }

        /// <summary>
        /// 创建手机抄表记录
        /// </summary>
        /// <param name="createlst"></param>
        public void CreateRecords(List<Model.DataBase.BatchReadingListModel> createlst)
        {
            // The overload taking BatchReadingListModel requests BatchCreateRecords instead. Which
            // one runs is fixed at compile time by the list's static element type.
            Request("BatchCreateRecords", createlst);
        }
        
        /// <summary>
        /// 获取按表抄表收费项数据
        /// </summary>
        /// <param name="instId">表具id</param>
        /// <param name="itemNo">费项编号</param>
        /// <returns></returns>
        public Entity.DataBase.InstChargeItemInfo GetInstItemInfo(Guid instId, string itemNo)
        {
            // The Guid instrument id and the string item number go in the query, with no body.
            return Request<Entity.DataBase.InstChargeItemInfo>(string.Format("GetInstItemInfo?instId={0}&itemNo={1}", instId, itemNo), null);
        }

        /// <summary>
        /// 判断是否可以删除
        /// </summary>
        /// <param name="recordId"></param>
        /// <returns></returns>
        public bool CheckDeleteById(Guid recordId)
        {
            // Only reports whether deletion is allowed; DeleteInstRecord does not call it.
            return Request<bool>(string.Format("CheckDeleteById?recordId={0}",recordId),null);
        }

        /// <summary>
        /// 判断抄表记录是否已出账
        /// </summary>
        /// <param name="recordId"></param>
        /// <returns></returns>
        public KeyValuePair<bool, string> CheckRecordReceivableById(Guid recordId)
        {
            // The bool Key and string Value of the pair are returned exactly as Request yields
            // them.
            return Request<KeyValuePair<bool, string>>(string.Format("CheckRecordReceivableById?recordId={0}", recordId), null);
        }
        /// <summary>
        /// 判断抄表录入时判断仪表是否绑定房屋和判断抄表起始日期与表底大于上期抄表日期与表底
        /// </summary>
        /// <param name="instId"></param>
        /// <param name="costPeriod"></param>
        /// <returns></returns>
        public KeyValuePair<bool, string> CheckInstrumentRecord(Guid instId, string costPeriod)
        {
            // costPeriod is a string placed in the query next to instId. As with the other checks,
            // the pair is handed back without interpretation.
            return Request<KeyValuePair<bool, string>>(string.Format("CheckInstrumentRecord?instId={0}&costPeriod={1}",instId,costPeriod),null);
        }
        /// <summary>
        /// 获取上期抄表记录
        /// </summary>
        /// <param name="instId"></param>
        /// <param name="villageId"></param>
        /// <returns></returns>
        public Entity.DataBase.InstrumentRecord GetPreInstrumentRecord(Guid instId, Guid villageId)
        {
            // Both ids go in the query and no body is sent.
            return Request<Entity.DataBase.InstrumentRecord>(string.Format("GetPreInstrumentRecord?instId={0}&villageId={1}",instId,villageId), null);
        }
    }
}
