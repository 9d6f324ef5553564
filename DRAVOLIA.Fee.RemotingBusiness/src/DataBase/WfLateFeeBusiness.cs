/*
 * Late-fee application workflow records are requested through the inherited Request call, and the
 * only operation is a paged process list.
 */
using System;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Model.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using System.Data.SqlClient;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Entity.WF;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    /// <summary>
    /// 申请滞纳金工作流
    /// </summary>
    [Regist(Type = typeof(IWfLateFeeBusiness))]
    public class WfLateFeeBusiness : CommonRepository<WF_LateFee>, IWfLateFeeBusiness
    {
        public WfLateFeeBusiness()
        {
            // Set before any request, so ClassName holds this class's name on every call.
            this.ClassName = "WfLateFeeBusiness";
        }

        #region 申请滞纳金


        #region 查看滞纳金工作流处理列表
        /// <summary>
        /// 查看处理列表
        /// </summary>
        /// <param name="model">搜索模型</param>
        /// <param name="paging">分页</param>
        /// <returns>查看滞纳金工作流处理列表</returns>
        public DataGrid<ProcessModel> GetDataSource(ProcessSelectModel model, QueryParameters paging)
        {
            var myRequestForm = new { Model = model, Paging = paging };
            // Same Model/Paging payload and action name as the refund and receivable workflow
            // classes. Only the class differs.
            return this.Request<DataGrid<ProcessModel>>("GetDataSource",myRequestForm);
        }
        #endregion
        #endregion
    }
}
