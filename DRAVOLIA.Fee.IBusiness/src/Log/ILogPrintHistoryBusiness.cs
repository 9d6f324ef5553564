using DRAVOLIA.Fee.Entity.Log;

namespace DRAVOLIA.Fee.IBusiness.Log
{
    /// <summary>
    /// 打印历史记录服务
    /// </summary>
    public interface ILogPrintHistoryBusiness : ICommonRepository<LogPrintHistory>
    {
    }
}
