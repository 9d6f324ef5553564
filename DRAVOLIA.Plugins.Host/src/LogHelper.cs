/*
 * Wraps two log4net loggers, named loginfo and logerror, behind static methods. SetConfig loads
 * the log4net settings, from the application config file or from a given file, and should run
 * before logging. The one-argument WriteLog sends text to the info logger. The overload with an
 * exception sends it to the error logger. Each checks first that its level is enabled.
 */
namespace DRAVOLIA.Plugins.Host
{
    using System;
    using System.IO;
    using log4net;


    /// <summary>
    /// 日志记录帮助类
    /// </summary>
    public class LogHelper
    {
        public static readonly ILog loginfo = LogManager.GetLogger("loginfo");
        public static readonly ILog logerror = LogManager.GetLogger("logerror");
        /// <summary>
        /// The private constructor blocks instances, so the class is used only through its static
        /// members.
        /// </summary>
        private LogHelper()
        { }

        #region 在配置文件中配置
        /// <summary>
        /// 在配置文件中配置
        /// </summary>
        public static void SetConfig()
        {
            log4net.Config.XmlConfigurator.Configure();
        }
        /// <summary>
        /// 在指定配置文件中配置
        /// </summary>
        /// <param name="configFile"></param>
        public static void SetConfig(FileInfo configFile)
        {
            log4net.Config.XmlConfigurator.Configure(configFile);
        }
        #endregion

        #region 写日志
        /// <summary>
        /// 写调试日志
        /// </summary>
        /// <param name="info"></param>
        public static void WriteLog(string info)
        {
            // If the info level is disabled, nothing is written.
            if (loginfo.IsInfoEnabled)
            {
                loginfo.Info(info);
            }
        }
        /// <summary>
        /// 写异常日志
        /// </summary>
        /// <param name="info"></param>
        public static void WriteLog(string info, Exception se)
        {
            if (logerror.IsErrorEnabled)
            {
                logerror.Error(info, se);
            }
        }
        #endregion
    }  
}
