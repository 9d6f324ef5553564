// Stand-in for the maker's framework (not available): written from this project's callers.
using System;
using log4net;

namespace BriroVan
{
    /// <summary>Writes to the log4net loggers "loginfo" and "logerror".</summary>
    public static class LogHelper
    {
        private static readonly ILog loginfo = LogManager.GetLogger("loginfo");
        private static readonly ILog logerror = LogManager.GetLogger("logerror");

        public static void WriteLog(string info)
        {
            loginfo.Info(info);
        }

        public static void WriteLog(string info, Exception ex)
        {
            logerror.Error(info, ex);
        }
    }
}
