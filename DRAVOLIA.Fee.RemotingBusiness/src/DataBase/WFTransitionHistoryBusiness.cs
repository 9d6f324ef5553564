/*
 * Workflow transition history and workflow commands go through the inherited Request call. It
 * fetches a paged history for one process, lists the commands a process offers, and executes a
 * command. The two command methods wrap the model the same way, while the history query splits its
 * arguments between query string and body.
 */
using System;
using System.Collections.Generic;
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
    [Regist(Type = typeof(IWFTransitionHistoryBusiness))]
    public class WFTransitionHistoryBusiness : CommonRepository<WF_TransitionHistory>, IWFTransitionHistoryBusiness
    {
        public WFTransitionHistoryBusiness()
        {
            // Assigned before any request, so ClassName is in place for every call on this
            // instance.
            this.ClassName = "WFTransitionHistoryBusiness";
        }


        /// <summary>
        /// 根据流程Id获取当前流程详细的走向列表
        /// </summary>
        /// <param name="processId">当前流程id</param>
        /// <param name="paging">分页</param>
        /// <returns>当前流程详细的走向列表</returns>
        public DataGrid<ProcessInfoModel> GetDataSource(Guid processId, QueryParameters paging)
        {
            // Unlike the other paged lists, the process Id goes in the query string and paging
            // alone is the body.
            return this.Request<DataGrid<ProcessInfoModel>> (string.Format("GetDataSource?processId={0}", processId),paging);
        }

        #region 工作流相关

        /// <summary>
        /// 获取指定工作流拥有的动作
        /// </summary>
        /// <param name="model">工作流资源</param>
        /// <returns>动作列表</returns>
        public List<string> ProcessGetCommand(ProcessModel model)
        {
            // The model is wrapped under a lowercase model property instead of being sent
            // directly.
            return this.Request<List<string>>("ProcessGetCommand", new { model = model });
        }

        /// <summary>
        /// 执行工作流指令
        /// </summary>
        /// <param name="model">工作流封装数据</param>
        public KeyValuePair<bool, string> ProcessExecuteCommand(ProcessModel model)
        {
            // The pair's bool and string come back unchanged. The same lowercase model wrapper is
            // sent as for ProcessGetCommand.
            return this.Request<KeyValuePair<bool, string>>("ProcessExecuteCommand", new { model = model });
        }
        #endregion
    }
}
