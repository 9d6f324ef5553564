using DRAVOLIA.Fee.Entity.Log;

namespace DRAVOLIA.Fee.IBusiness.Log
{
    /// <summary>
    /// 收费短信推送日志（LogMessageSend）：Submit 保存经 AllNotDeleted 取出后改过的记录。
    /// </summary>
    public interface ILogMessageSendBusiness : ICommonRepository<LogMessageSend>
    {
        void Submit();
    }
}
