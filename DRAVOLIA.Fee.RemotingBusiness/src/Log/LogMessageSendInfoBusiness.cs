using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Unity;

namespace DRAVOLIA.Fee.RemotingBusiness.Log
{
    /// <summary>
    /// 收费短信推送日志：取出的记录在 Submit 时逐条更新回服务端。
    /// </summary>
    [Regist(Type = typeof(IBusiness.Log.ILogMessageSendInfoBusiness))]
    public class LogMessageSendInfoBusiness : CommonRepository<Entity.Log.LogMessageSendInfo>, IBusiness.Log.ILogMessageSendInfoBusiness
    {
        private readonly List<Entity.Log.LogMessageSendInfo> fetched = new List<Entity.Log.LogMessageSendInfo>();

        public LogMessageSendInfoBusiness()
        {
            this.ClassName = "LogMessageSendInfoBusiness";
        }

        /// <summary>A record fetched before is handed back as the same object, so that Submit saves every change made to it.</summary>
        public new IQueryable<Entity.Log.LogMessageSendInfo> AllNotDeleted()
        {
            var list = base.AllNotDeleted().Select(x => fetched.FirstOrDefault(f => f.ID == x.ID) ?? x).ToList();
            fetched.AddRange(list.Except(fetched).ToList());
            return list.AsQueryable();
        }

        public void Submit()
        {
            foreach (var item in fetched)
                Update(item);
            fetched.Clear();
        }
    }
}
