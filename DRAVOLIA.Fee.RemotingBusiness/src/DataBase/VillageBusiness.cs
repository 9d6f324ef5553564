/*
 * Villages and the lookup data around them are reached through the inherited Request call. This
 * covers paging, export, uniqueness checks, region and organisation lookups, scheduled pushes,
 * reporting, and a family of SQL and Excel-report actions. Methods with simple keys place them in
 * a query string after the action name. Methods with several or complex arguments send an
 * anonymous object whose property names come from the parameter names. No method validates or
 * transforms its input. The void methods use the untyped Request overload and return no status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Model.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using System.Data.SqlClient;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model;
using arvato.WebFrame.Infrastructure;
using DRAVOLIA.Fee.Entity.DataBase;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    /// <summary>
    /// 小区管理业务类
    /// </summary>
    [Regist(Type = typeof(IVillageBusiness))]
    public class VillageBusiness : CommonRepository<Village>, IVillageBusiness
    {
        public VillageBusiness()
        {
            // Assigned before any request, so ClassName is in place for every call on this
            // instance.
            this.ClassName = "VillageBusiness";
        }
        /// <summary>
        /// 获取所有未删除的小区
        /// </summary>
        /// <returns>小区集合</returns>
        public IQueryable<Village> BaseAllNotDeleted()
        {
            List<Village> list = this.Request<List<Village>>("BaseAllNotDeleted");
            // The list is fetched in full, then wrapped. Further LINQ on the result runs in
            // memory, and a null list would make AsQueryable throw ArgumentNullException.
            return list.AsQueryable();
        }

        /// <summary>
        /// 定时推送新增小区标签
        /// </summary>
        public void AutoPushVillages()
        {
            // Sends only the action name, with no payload, and reads no result.
            this.Request("AutoPushVillages");
        }

        /// <summary>
        /// 过滤的条件
        /// </summary>
        public Func<SysOrg, bool> ValueFilter(string key)
        {
            // The delegate is simply Request's typed result. The key string is placed in the
            // query.
            return this.Request<Func<SysOrg, bool>> (string.Format("ValueFilter?key={0}", key));
        }

        /// <summary>
        /// 获取小区类型下拉框
        /// </summary>
        /// <returns>小区类型下拉框</returns>
        public List<DicItem> GetVillageTypes(string key)
        {
            return this.Request<List<DicItem>>(string.Format("GetVillageTypes?key={0}", key));
        }

        /// <summary>
        /// 批量删除小区
        /// </summary>
        /// <param name="ids">小区编号集合</param>
        public void VillageDelete(List<Guid> ids)
        {
            // The action name sent is Delete, not VillageDelete, and the Id list is the payload.
            this.Request("Delete",ids);
        }

        /// <summary>
        /// 小区导出Excel
        /// </summary>
        /// <param name="source">导出的源数据</param>
        /// <param name="filename">文件名称</param>
        public void ExportExcel(List<VillageModel> source, string filename)
        {
            // The file name travels in the query string and the rows as the body, e.g.
            // ExportExcel?filename=villages.xlsx with the VillageModel list as payload.
            this.Request(string.Format("ExportExcel?filename={0}", filename),source);
        }

        /// <summary>
        /// 获取小区的分页数据源
        /// </summary>
        /// <param name="model">条件</param>
        /// <param name="paging">分页信息</param>
        /// <returns>所有小区列表</returns>
        public DataGrid<VillageModel> GetDataSource(VillageModel model, QueryParameters paging)
        {
            var myRequestForm = new { Model = model, Paging = paging };
            // Model and Paging are wrapped under capitalised property names, the shape the other
            // classes here use for paged lists.
            return this.Request<DataGrid<VillageModel>>("GetDataSource", myRequestForm);
        }

        /// <summary>
        /// 小区编号唯一性验证
        /// </summary>
        /// <param name="VillageNo">小区编号</param>
        /// <returns>True:已存在 False:不存在</returns>
        public bool CheckVillageNo(string VillageNo)
        {
            // The query key keeps the parameter's capital V, e.g. CheckVillageNo?VillageNo=V001.
            return this.Request<bool>(string.Format("CheckVillageNo?VillageNo={0}", VillageNo));
        }

        /// <summary>
        /// 执行过程
        /// </summary>
        public void Execute()
        {
            // Carries no arguments and gets no result back.
            this.Request("Execute");
        }

        /// <summary>
        /// 小区修改
        /// </summary>
        /// <param name="village">小区实体</param>
        public void VillageUpdate(Village village)
        {
            // The whole Village entity is sent as the payload, not just the changed fields.
            this.Request("VillageUpdate", village);
        }

        #region 获取Dic_Items子项目
        /// <summary>
        /// 查询省
        /// </summary>
        /// <returns>省集合</returns>
        public List<DicItem> GetProvince()
        {
            // Top of a three-level lookup. Province Ids from here feed GetCityByProvinceId, whose
            // city Ids feed GetCountryByCityId.
            return this.Request<List<DicItem>>("GetProvince");
        }

        /// <summary>
        /// 查询市
        /// </summary>
        /// <param name="provinceId">省编号</param>
        /// <returns>市集合</returns>
        public List<DicItem> GetCityByProvinceId(Guid provinceId)
        {
            return this.Request<List<DicItem>>(string.Format("GetCityByProvinceId?provinceId={0}", provinceId));
        }

        /// <summary>
        /// 查询区
        /// </summary>
        /// <param name="cityId">市的编号</param>
        /// <returns>区集合</returns>
        public List<DicItem> GetCountryByCityId(Guid cityId)
        {
            return this.Request<List<DicItem>>(string.Format("GetCountryByCityId?cityId={0}", cityId));
        }
        #endregion

        #region 获取SysOrg树形展示集合
        /// <summary>
        /// 获取SysOrg树形展示数据源
        /// </summary>
        /// <returns>SysOrg的树形信息</returns>
        public List<TreeListModel> GetSysOrgList(int flag)
        {
            // flag is an int formatted as plain digits, e.g. GetSysOrgList?flag=1. It is not
            // interpreted here.
            return this.Request<List<TreeListModel>>(string.Format("GetSysOrgList?flag={0}", flag));
        }
        #endregion

        #region 获取小区实体
        /// <summary>
        /// 根据编号查询小区对象
        /// </summary>
        /// <param name="id">小区的编号</param>
        /// <returns>小区实体</returns>
        public Village GetVillageById(Guid id)
        {
            return this.Request<Village>(string.Format("GetVillageById?id={0}", id));
        }

        /// <summary>
        /// 根据小区编号查询小区
        /// </summary>
        /// <param name="villageNo">小区编号</param>
        /// <returns>小区实体</returns>
        public Village GetVillageByNo(string villageNo)
        {
            // Looks up by the village number string rather than the Guid that GetVillageById
            // takes.
            return this.Request<Village>(string.Format("GetVillageByNo?villageNo={0}", villageNo));
        }
        #endregion

        #region 获取数据字典子项目
        /// <summary>
        /// 根据数据字典子项目Id获取数据字典子项目
        /// </summary>
        /// <param name="id">数据字典子项目的编号</param>
        /// <returns>数据字典子项目实体</returns>
        public SysDicItem GetSysDicItemById(Guid id)
        {
            return this.Request<SysDicItem>(string.Format("GetSysDicItemById?id={0}", id));
        }
        #endregion

        #region 获取导出数据源
        /// <summary>
        /// 获取小区导出数据的集合
        /// </summary>
        /// <param name="model">小区搜索条件实体</param>
        /// <returns>小区导出数据源</returns>
        public List<VillageModel> GetExportDataSource(VillageModel model)
        {
            // Returns the same VillageModel list type that ExportExcel accepts as source.
            return this.Request<List<VillageModel>>("GetExportDataSource", model);
        }
        #endregion

        #region 获取单位实体
        /// <summary>
        /// 根据单位编号查询单位实体
        /// </summary>
        /// <param name="orgId">单位编号</param>
        /// <returns>SysOrg实体</returns>
        public SysOrg GetSysOrgById(Guid orgId) {
            return this.Request<SysOrg>(string.Format("GetSysOrgById?orgId={0}",orgId));
        }
        #endregion

        public IQueryable<Village> AllNotDeletedForPos()
        {
            // Same in-memory wrapping as BaseAllNotDeleted, but from a separate action. Chaining
            // AsQueryable directly means a null result throws here.
            return this.Request<List<Village>>("AllNotDeletedForPos").AsQueryable();
        }

        public string ReportHouseToMdm(Guid villageId, bool containGC)
        {
            // Booleans format as True or False, e.g.
            // ReportHouseToMdm?villageId=<guid>&containGC=True. The returned string is passed back
            // unchanged.
            return this.Request<string>(string.Format("ReportHouseToMdm?villageId={0}&containGC={1}", villageId, containGC));
        }

        public string ReportAllHouseToMdm(bool containGC)
        {
            // Same as ReportHouseToMdm but without a village key, so the request covers all
            // houses.
            return this.Request<string>(string.Format("ReportAllHouseToMdm?containGC={0}", containGC));
        }

        public string ReportAllBuidingToMdm(bool containGC)
        {
            // Buildings counterpart of ReportAllHouseToMdm, with the same containGC flag.
            return this.Request<string>(string.Format("ReportAllBuidingToMdm?containGC={0}", containGC));
        }

        public string RunSqlInDbs(string sql, string checkCode, List<Guid> villageIds, string runInAllDb)
        {
            // Projection initialisers name the payload properties after the parameters. Renaming
            // sql, checkCode, villageIds or runInAllDb changes the field names sent.
            return this.Request<string>("RunSqlInDbs", new { sql, checkCode, villageIds, runInAllDb });
        }

        public string GetDbInfo(string keyWord, int type)
        {
            // type is formatted as plain digits next to keyWord in the query string.
            return this.Request<string>(string.Format("GetDbInfo?keyWord={0}&type={1}", keyWord, type));
        }

        public string GetVillageListInfo()
        {
            // Takes no arguments and returns the result as a raw string.
            return this.Request<string>("GetVillageListInfo");
        }

        public object RunSelectSql(List<string> villageNos, string sql, object param, List<List<string>> dbList, string mobile, string password)
        {
            // The result is typed as object, so callers must cast or inspect it. param is passed
            // through untouched.
            return this.Request<object>("RunSelectSql", new { villageNos, sql, param, dbList, mobile, password });
        }

        public string RunSqlToExcel(string sql, string connectString, string villageNo)
        {
            // The connection string and village number travel in the same payload as the SQL text.
            return this.Request<string>("RunSqlToExcel", new { sql, connectString, villageNo });
        }

        public string RunSqlToExcelGetReceivableStatementList(List<string> villageIds, string CostPeriod, string CreateStartTime, string CreateEndTime, string isType, List<string> villageNos)
        {
            // Dates and the period are strings, not DateTime, so their format is whatever the
            // caller passes. villageIds and villageNos are sent side by side.
            return this.Request<string>("RunSqlToExcelGetReceivableStatementList", new { villageIds, CostPeriod, CreateStartTime, CreateEndTime, isType, villageNos });
        }

        public string RunSqlToExcelTwo(List<string> villageIds, string CreateStartTime, string CreateEndTime, string CostPeriod, List<string> villageNos)
        {
            // Like RunSqlToExcelGetReceivableStatementList but without isType. Property names, not
            // argument order, are what the payload carries.
            return this.Request<string>("RunSqlToExcelTwo", new { villageIds, CreateStartTime, CreateEndTime, CostPeriod, villageNos });
        }

        public string RunSqlToExcelThree(List<string> villageIds, string CreateStartTime, string CreateEndTime, Boolean isBody, Boolean isAbjust, List<string> villageNos)
        {
            // isBody and isAbjust go under those exact names, so renaming either parameter renames
            // a payload field.
            return this.Request<string>("RunSqlToExcelThree", new { villageIds, CreateStartTime, CreateEndTime, isBody, isAbjust, villageNos });
        }

        public string RunSqlToExcelGetReceivableStatementOrderList(List<string> villageIds, string CreateStartTime, string CreateEndTime, Boolean isBody, List<string> villageNos)
        {
            // This method and the next five share one signature and payload shape and differ only
            // in action name.
            return this.Request<string>("RunSqlToExcelGetReceivableStatementOrderList", new { villageIds, CreateStartTime, CreateEndTime, isBody, villageNos });
        }

        public string RunSqlToExcelGetReceiptOrderList(List<string> villageIds, string CreateStartTime, string CreateEndTime, Boolean isBody, List<string> villageNos)
        {
            return this.Request<string>("RunSqlToExcelGetReceiptOrderList", new { villageIds, CreateStartTime, CreateEndTime, isBody, villageNos });
        }

        public string RunSqlToExcelGetAbjustOrderList(List<string> villageIds, string CreateStartTime, string CreateEndTime, Boolean isBody, List<string> villageNos)
        {
            return this.Request<string>("RunSqlToExcelGetAbjustOrderList", new { villageIds, CreateStartTime, CreateEndTime, isBody, villageNos });
        }

        public string RunSqlToExcelGetDespositOrderList(List<string> villageIds, string CreateStartTime, string CreateEndTime, Boolean isBody, List<string> villageNos)
        {
            return this.Request<string>("RunSqlToExcelGetDespositOrderList", new { villageIds, CreateStartTime, CreateEndTime, isBody, villageNos });
        }

        public string RunSqlToExcelGetTransFerConfirOrderList(List<string> villageIds, string CreateStartTime, string CreateEndTime, Boolean isBody, List<string> villageNos)
        {
            return this.Request<string>("RunSqlToExcelGetTransFerConfirOrderList", new { villageIds, CreateStartTime, CreateEndTime, isBody, villageNos });
        }

        public string RunSqlToExcelGetRefundOrderList(List<string> villageIds, string CreateStartTime, string CreateEndTime, Boolean isBody, List<string> villageNos)
        {
            // Last of the six order-list methods. Its payload fields match the others exactly.
            return this.Request<string>("RunSqlToExcelGetRefundOrderList", new { villageIds, CreateStartTime, CreateEndTime, isBody, villageNos });
        }

        public string RunSqlToExcelVillageCostPeriond(List<string> villageIds, List<string> villageNos)
        {
            // Only the two village lists are sent; no date range applies.
            return this.Request<string>("RunSqlToExcelVillageCostPeriond", new { villageIds, villageNos });
        }

        public string RunSqlToExcelCheckHouseInfoPropertyTypeIsNull(List<string> villageIds, bool isAllHouseInfo, List<string> villageNos)
        {
            // isAllHouseInfo is the only field besides the two village lists.
            return this.Request<string>("RunSqlToExcelCheckHouseInfoPropertyTypeIsNull", new { villageIds, isAllHouseInfo, villageNos });
        }

        public string RunSqlToExcelCheckVillageInfoPropertyTypeOrProjectIdIsNull(List<string> villageIds, List<string> villageNos)
        {
            // Sends just the two village lists, like RunSqlToExcelVillageCostPeriond, under its
            // own action name.
            return this.Request<string>("RunSqlToExcelCheckVillageInfoPropertyTypeOrProjectIdIsNull", new { villageIds, villageNos });
        }
    }
}
