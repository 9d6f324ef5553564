/*
 * Refund-application workflow records are exposed only as a paged list of process records fetched
 * through the inherited Request call.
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
    /// 退款申请工作流
    /// </summary>
    [Regist(Type = typeof(IWFRefundBusiness))]
    public class WFRefundBusiness : CommonRepository<WF_Refund>, IWFRefundBusiness
    {
        public WFRefundBusiness()
        {
            // Set before any request, so ClassName holds this class's name on every call.
            this.ClassName = "WFRefundBusiness";
        }

        #region 退款申请

        #region 查看退款工作流处理列表
        /// <summary>
        /// 查看处理列表
        /// </summary>
        /// <param name="model">搜索模型</param>
        /// <param name="paging">分页</param>
        /// <returns>查看退款申请工作流处理列表</returns>
        public DataGrid<ProcessModel> GetDataSource(ProcessSelectModel model, QueryParameters paging)
        {
            var myRequestForm = new { Model = model, Paging = paging };
            // The search model and paging travel together in one anonymous object. A null paging
            // argument is sent as a null Paging value.
            return this.Request<DataGrid<ProcessModel>>("GetDataSource",myRequestForm);
        }
        #endregion

        #endregion
    }
}
