/*
 * Ties the print-info entity to its interface and adds CreatLog, which forwards a PrintInfo body
 * and a value query parameter to the inherited Request.
 */
using arvato.WebFrame.Infrastructure.Unity;
using System;

namespace DRAVOLIA.Fee.RemotingBusiness.Log
{
    /// <summary>
    /// 打印日志主题
    /// </summary>
    [Regist(Type = typeof(IBusiness.Log.ILogPrintInfoBusiness))]
    public class LogPrintInfoBusiness : CommonRepository<Entity.Log.LogPrintInfo>, IBusiness.Log.ILogPrintInfoBusiness
    {
        public LogPrintInfoBusiness()
        {
            this.ClassName = "LogPrintInfoBusiness";
        }

        /// <summary>
        /// 创建打印日志主体
        /// </summary>
        /// <param name="printinfo"></param>
        public void CreatLog(Entity.DataBase.PrintInfo printinfo,string value)
        {
            // A null value formats as empty text, giving "CreatLog?value=".
            Request(string.Format("CreatLog?value={0}",value), printinfo);
        }
    }
}
