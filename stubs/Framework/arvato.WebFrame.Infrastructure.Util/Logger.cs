// Stand-in for the maker's framework (not available): written from this project's callers.
using log4net;

namespace arvato.WebFrame.Infrastructure.Util
{
    public static class Logger
    {
        private static readonly ILog log = LogManager.GetLogger("Logger");

        public static void Info(string message)
        {
            log.Info(message);
        }

        public static void Error(string message)
        {
            log.Error(message);
        }
    }
}
