/*
 * Declares the Village contract on top of ICommonRepository<Village>. It adds queries of entities
 * not marked deleted, lookups by id and by number, dictionary lists for village types and for the
 * province, city and country chain, organisation tree data, and Mdm reporting calls. It also has
 * administrative calls that take SQL text and run it against village databases or export results
 * to Excel. Most of the reporting and export calls return their outcome as a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Entity.System;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    public interface IVillageBusiness : ICommonRepository<Village>
    {
        /// <summary>
        /// AllNotDeletedForPos is a separate query from BaseAllNotDeleted; nothing in the
        /// signatures ties them to the same set, so do not treat them as interchangeable.
        /// </summary>
        IQueryable<Village> AllNotDeletedForPos();
        IQueryable<Village> BaseAllNotDeleted();

        /// <summary>
        /// Takes a dictionary key and returns the matching entries as DicItem values.
        /// </summary>
        List<DicItem> GetVillageTypes(string key);

        /// <summary>
        /// Takes a list so that several villages go in one call; an empty list is a valid argument
        /// at the type level.
        /// </summary>
        void VillageDelete(List<Guid> ids);

        DataGrid<VillageModel> GetDataSource(VillageModel model, QueryParameters paging);

        bool CheckVillageNo(string VillageNo);

        void VillageUpdate(Village village);

        /// <summary>
        /// GetProvince, GetCityByProvinceId and GetCountryByCityId form a chain: each lower level
        /// is fetched with the Guid of an item chosen from the level above.
        /// </summary>
        List<DicItem> GetProvince();

        List<DicItem> GetCityByProvinceId(Guid provinceId);

        List<DicItem> GetCountryByCityId(Guid cityId);
        /// <summary>
        /// 获取在线收费系统小区创建到什么级别，返回对应组织的父级信息，比如把组织信息添加到集团级，省级，城市级，区域级
        /// </summary>
        /// <param name="flag"></param>
        /// <returns></returns>
        List<TreeListModel> GetSysOrgList(int flag);

        /// <summary>
        /// Two lookups of the same entity: by Guid id here and by village number string below.
        /// </summary>
        Village GetVillageById(Guid id);

        Village GetVillageByNo(string villageNo);
        SysDicItem GetSysDicItemById(Guid id);

        List<VillageModel> GetExportDataSource(VillageModel model);

        SysOrg GetSysOrgById(Guid orgId);

        /// <summary>
        /// ReportHouseToMdm works on one village id; ReportAllHouseToMdm and ReportAllBuidingToMdm
        /// take no village, and containGC is passed to each of them.
        /// </summary>
        string ReportHouseToMdm(Guid villageId, bool containGC);


        string ReportAllHouseToMdm(bool containGC);


        string ReportAllBuidingToMdm(bool containGC);


        /// <summary>
        /// Takes SQL text, a checkCode, a list of village ids and runInAllDb, which is a string
        /// rather than a bool, and reports the outcome as a string.
        /// </summary>
        string RunSqlInDbs(string sql, string checkCode, List<Guid> villageIds, string runInAllDb);


        /// <summary>
        /// 获取数据库信息
        /// </summary>
        /// <param name="keyWord">搜索关键词：为空时搜索所有小区，有值时根据小区编码和小区名过滤搜收结果</param>
        /// <param name="type">搜索类型：'ConnectString':小区连接字串,'AppSettings':AppSettings设置,其他时查询所有信息</param>
        /// <returns></returns>
        string GetDbInfo(string keyWord, int type);


        /// <summary>
        /// 获取数据库列表信息
        /// </summary>
        /// <returns></returns>
        string GetVillageListInfo();


        /// <summary>
        /// 运行查询语句SQL        
        /// </summary>
        /// <param name="villageNos">需要执行的小区ID列表，如果为空则标识所有小区</param>
        /// <param name="sql">需要执行语句</param>
        /// <param name="param">参数</param>      
        /// <param name="dbList">数据库连接列表</param>
        /// <param name="mobile">手机号</param>
        /// <returns>返回执行sql 信息</returns>
        object RunSelectSql(List<string> villageNos, string sql, object param, List<List<string>> dbList, string mobile, string password);


        /// <summary>
        /// 把Sql语句的查询结果导出到Excel
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="connectString"></param>
        /// <returns></returns>
        string RunSqlToExcel(string sql, string connectString, string villageNo);


        /// <summary>
        /// The RunSqlToExcel methods take village ids and village numbers as two separate
        /// List&lt;string&gt; arguments and pass dates and CostPeriod as strings, not DateTime.
        /// Here CostPeriod comes before the two dates.
        /// </summary>
        string RunSqlToExcelGetReceivableStatementList(List<string> villageIds, string CostPeriod, string CreateStartTime, string CreateEndTime, string isType, List<string> villageNos);

        /// <summary>
        /// Argument order differs from the method above: the two dates come first and CostPeriod
        /// follows them, so positional calls must not be copied between the two.
        /// </summary>
        string RunSqlToExcelTwo(List<string> villageIds, string CreateStartTime, string CreateEndTime, string CostPeriod, List<string> villageNos);

        /// <summary>
        /// Takes two flags, isBody and isAbjust, where the methods below take only isBody.
        /// </summary>
        string RunSqlToExcelThree(List<string> villageIds, string CreateStartTime, string CreateEndTime, Boolean isBody, Boolean isAbjust, List<string> villageNos);

        /// <summary>
        /// This method and the five below share one shape: village ids, start time, end time,
        /// isBody and village numbers.
        /// </summary>
        string RunSqlToExcelGetReceivableStatementOrderList(List<string> villageIds, string CreateStartTime, string CreateEndTime, Boolean isBody, List<string> villageNos);

        string RunSqlToExcelGetReceiptOrderList(List<string> villageIds, string CreateStartTime, string CreateEndTime, Boolean isBody, List<string> villageNos);

        string RunSqlToExcelGetAbjustOrderList(List<string> villageIds, string CreateStartTime, string CreateEndTime, Boolean isBody, List<string> villageNos);

        string RunSqlToExcelGetDespositOrderList(List<string> villageIds, string CreateStartTime, string CreateEndTime, Boolean isBody, List<string> villageNos);

        string RunSqlToExcelGetTransFerConfirOrderList(List<string> villageIds, string CreateStartTime, string CreateEndTime, Boolean isBody, List<string> villageNos);

        string RunSqlToExcelGetRefundOrderList(List<string> villageIds, string CreateStartTime, string CreateEndTime, Boolean isBody, List<string> villageNos);


        /// <summary>
        /// Takes only the two village lists, with no date or period filter.
        /// </summary>
        string RunSqlToExcelVillageCostPeriond(List<string> villageIds, List<string> villageNos);


        /// <summary>
        /// isAllHouseInfo is the only argument beyond the two village lists.
        /// </summary>
        string RunSqlToExcelCheckHouseInfoPropertyTypeIsNull(List<string> villageIds, bool isAllHouseInfo, List<string> villageNos);


        string RunSqlToExcelCheckVillageInfoPropertyTypeOrProjectIdIsNull(List<string> villageIds, List<string> villageNos);
    }
}
