/*
 * Ties the print-history entity to its business interface through the Regist attribute, adding
 * nothing to CommonRepository except the ClassName value.
 */
using arvato.WebFrame.Infrastructure.Unity;
using System;

namespace DRAVOLIA.Fee.RemotingBusiness.Log
{
    /// <summary>
    /// 打印历史记录服务类
    /// </summary>
    [Regist(Type = typeof(IBusiness.Log.ILogPrintHistoryBusiness))]
    public class LogPrintHistoryBusiness : CommonRepository<Entity.Log.LogPrintHistory>, IBusiness.Log.ILogPrintHistoryBusiness
    {
        public LogPrintHistoryBusiness()
        {
            this.ClassName = "LogPrintHistoryBusiness";
        }
    }
}
