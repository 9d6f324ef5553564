/*
 * Wraps data-dictionary lookups, bulk delete and a paged grid query. Each method turns its call
 * into an action name, sometimes followed by query-string arguments, plus an optional body object,
 * and hands them to the Request helper inherited from CommonRepository<SysDic>. Reads use the
 * generic Request<T> to get a typed result back; the delete uses the untyped form.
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
    using arvato.WebFrame.Infrastructure.Data;
    using DRAVOLIA.Fee.IBusiness;
    using DRAVOLIA.Fee.Model;


    /// <summary>
    /// 数据字典
    /// </summary>
    [Regist(Type = typeof(ISysDicBusiness))]
    public class SysDicBusiness : CommonRepository<SysDic>, ISysDicBusiness
    {

        public SysDicBusiness()
        {
            // Sets the inherited ClassName member in the constructor, so it is already set before
            // any method below can call Request.
            this.ClassName = "SysDicBusiness";
        }

        /// <summary>
        /// 根据Key获取
        /// </summary>
        /// <returns></returns>
        public SysDic GetDicByKey(string key)
        {
            // The key is concatenated directly. For example, key "abc" yields
            // "GetDicByKey?key=abc", and a null key yields "GetDicByKey?key=" because C#
            // concatenation treats null as empty.
            return Request<SysDic>("GetDicByKey?key=" + key);
        }

        /// <summary>
        /// 根据Key获取
        /// </summary>
        /// <returns></returns>
        public List<DicItem> GetDicItemsByKey(string key)
        {
            return Request<List<DicItem>>("GetDicItemsByKey?key=" + key);
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <returns></returns>
        /// <param name="ids"></param>
        public void Delete(List<Guid> ids)
        {
            // Sends the id list as the request body with no query string and expects no reply
            // value.
            Request("Delete", ids);
        }

        public DataGrid<object> GetDataSource(SysDic model, QueryParameters paging)
        {
            // The filter model and the paging settings travel together in one DicLiteModelReq body
            // rather than in the query string.
            return Request<DataGrid<object>>("GetDataSource", new DicLiteModelReq<SysDic, QueryParameters>(model, paging));
        }
    }
}
