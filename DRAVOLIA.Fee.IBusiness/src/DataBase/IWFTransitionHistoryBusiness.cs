/*
 * Declares transition history access for a process. It has a paged history grid for one process id
 * and a query of command strings for a ProcessModel. It also has an execute call whose result
 * pairs a success flag with a message.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.WF;
using DRAVOLIA.Fee.Model.DataBase;
namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    public interface IWFTransitionHistoryBusiness : ICommonRepository<WF_TransitionHistory>
    {
        DataGrid<ProcessInfoModel> GetDataSource(Guid processId, QueryParameters paging);



        List<string> ProcessGetCommand(ProcessModel model);

        /// <summary>
        /// 返回Bool 
        /// Bool =true, string 类型为空
        /// Bool=false, string 表示错误信息       
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        KeyValuePair<bool, string> ProcessExecuteCommand(ProcessModel model);
    }
}
