/*
 * A log repository keeps each record that AllNotDeleted returns. Submit sends each kept record
 * back through Update and then forgets them.
 */
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Unity;

namespace DRAVOLIA.Fee.RemotingBusiness.Log
{
    /// <summary>
    /// 收费短信推送日志：取出的记录在 Submit 时逐条更新回服务端。
    /// </summary>
    [Regist(Type = typeof(IBusiness.Log.ILogMessageSendBusiness))]
    public class LogMessageSendBusiness : CommonRepository<Entity.Log.LogMessageSend>, IBusiness.Log.ILogMessageSendBusiness
    {
        private readonly List<Entity.Log.LogMessageSend> fetched = new List<Entity.Log.LogMessageSend>();

        public LogMessageSendBusiness()
        {
            this.ClassName = "LogMessageSendBusiness";
        }

        /// <summary>
        /// The new keyword hides the base method, so only callers typed as this class get this
        /// tracking.
        /// </summary>
        public new IQueryable<Entity.Log.LogMessageSend> AllNotDeleted()
        {
            var list = base.AllNotDeleted().ToList();
            // Each call appends what it loaded, and only Submit empties the list.
            fetched.AddRange(list);
            return list.AsQueryable();
        }

        public void Submit()
        {
            foreach (var item in fetched)
                Update(item);
            // Because the list is cleared after the loop, a second Submit sends nothing until
            // records are fetched again.
            fetched.Clear();
        }
    }
}
