/*
 * Runs a single paged query over system log records. It packs the filter and paging into one body
 * and passes it under the action name "GetDataSource" to the Request helper inherited from
 * CommonRepository<SysLog>.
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
    /// 系统日志表
    /// </summary>
    [Regist(Type = typeof(ISysLogBusiness))]
    public class SysLogBusiness : CommonRepository<SysLog>, ISysLogBusiness
    {
        public SysLogBusiness()
        {
            this.ClassName = "SysLogBusiness";
        }

        /// <summary>
        /// 查询列表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public DataGrid<SysLogModel> GetDataSource(SysLogModel model, QueryParameters paging)
        {
            // Unlike the other GetDataSource methods, the filter here is the SysLogModel view
            // model rather than the SysLog entity. The DicLiteModelReq type arguments follow that
            // choice.
            return Request<DataGrid<SysLogModel>>("GetDataSource", new DicLiteModelReq<SysLogModel, QueryParameters>(model, paging));

        }
    }
}
