/*
 * Reads one appSettings entry from the application configuration file, returning an empty string
 * instead of null when the key is missing.
 */
using System.Configuration;

namespace DRAVOLIA.Fee.Common
{
    public class ConfigurationAppSettingString
    {
        /// <summary>  
        /// 获取配置文件的key  
        /// </summary>  
        /// <param name="key">key值</param>  
        /// <returns></returns>  
        public static string GetAppSettingString(string key="APILinkAddress")
        {
            string strReturn = string.Empty;
            // With no argument the key is APILinkAddress; a missing key gives null here, which the
            // check below turns into string.Empty.
            string value = ConfigurationSettings.AppSettings[key];
            if (value != null)
            {
                strReturn = value;
            }
            return strReturn;
        }
    }
}
