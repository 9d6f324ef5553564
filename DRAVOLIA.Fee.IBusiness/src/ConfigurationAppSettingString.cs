/*
 * Reads settings from two places: the application's AppSettings section, and a per-user JSON file
 * of string pairs that is loaded once into a static dictionary when the class is first used.
 * Writes go to the dictionary first, and then the whole dictionary is serialized over the file, so
 * after each write the file mirrors the in-memory copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using BriroVan.IO;
using Newtonsoft.Json;
using System.Configuration;

namespace DRAVOLIA.Fee.IBusiness
{
    public class ConfigurationAppSettingString
    {
        /// <summary>
        /// Per-user local application data path; despite the .ini name, the content is read and
        /// written as a JSON object of string keys and string values.
        /// </summary>
        public static string ConfigFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\dravolia\\config.ini";

        static Dictionary<string, string> dic = new Dictionary<string, string>();
        static string encryptKey = "KEY0";
        static ConfigurationAppSettingString()
        {
            try
            {
               Dictionary<string, string> configInt = JsonConvert.DeserializeObject<Dictionary<string, string>>(IOUtility.ReadAsString(ConfigFile));
               // A null result leaves the empty dictionary in place instead of storing null, so
               // later lookups never run against a null dictionary.
               if (configInt != null)
               {
                   dic = configInt;
               }
            }
            catch 
            {
                // If reading or parsing throws, the file is overwritten with an empty string, the
                // dictionary stays empty, and the next WriterKeyValue recreates the content.
                IOUtility.SaveStringToFile(ConfigFile, "");
            }
        }
        /// <summary>
        ///  读取配置文件Web
        /// </summary>
        /// <param name="key">AppSetting的key</param>
        /// <returns></returns>
        public static string GetAppSettingString(string key = "APILinkAddress")
        {
            string result = string.Empty;
            // A missing key yields null here, which is returned as an empty string; called with no
            // argument, the key APILinkAddress is read.
            string setstring = ConfigurationSettings.AppSettings[key];
            if (setstring != null)
            {
                result = setstring;
            }

            return result;
        }
        /// <summary>
        /// WinFrom 写
        /// </summary>
        /// <param name="key"></param>
        /// <param name="msg"></param>
        public static void WriterKeyValue(string key, string msg)
        {
            // Indexer assignment adds or replaces, so writing an existing key overwrites its value
            // instead of throwing.
            dic[key] = msg;
            string json = JsonConvert.SerializeObject(dic);
            IOUtility.SaveStringToFile(ConfigFile, json);
        }
        /// <summary>
        /// WinFrom 读
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetKeyValue(string key)
        {
            try
            {
                // The indexer throws KeyNotFoundException for an absent key; the catch turns that
                // case, and a null key, into an empty string, and the else branch does the same
                // for a stored null value.
                if (dic[key] != null)
                {
                    return dic[key];                 
                }
                else
                {
                    return string.Empty;
                }

            }
            catch 
            {
                return string.Empty;
            }
        }
        private static string Encrypt(string str)
        {
            DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
            byte[] bytes = Encoding.Unicode.GetBytes(encryptKey);
            byte[] bytes2 = Encoding.Unicode.GetBytes(str);
            MemoryStream stream = new MemoryStream();
            CryptoStream stream2 = new CryptoStream(stream, provider.CreateEncryptor(bytes, bytes), CryptoStreamMode.Write);
            stream2.Write(bytes2, 0, bytes2.Length);
            stream2.FlushFinalBlock();
            return Convert.ToBase64String(stream.ToArray());
        }

        private static string Decrypt(string str)
        {
            DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
            byte[] bytes = Encoding.Unicode.GetBytes(encryptKey);
            byte[] buffer = Convert.FromBase64String(str);
            MemoryStream stream = new MemoryStream();
            CryptoStream stream2 = new CryptoStream(stream, provider.CreateDecryptor(bytes, bytes), CryptoStreamMode.Write);
            stream2.Write(buffer, 0, buffer.Length);
            stream2.FlushFinalBlock();
            return Encoding.Unicode.GetString(stream.ToArray());
        }


        private static string GetValue(string fileString, string key)
        {
            string[] strArray = fileString.Split(new char[] { '&' });
            int length = strArray.Count<string>();
            for (int i = 0; i < length; i++)
            {
                if (strArray[i] == key)
                {
                    int num2 = i + 1;
                    if (num2 < length)
                    {
                        return strArray[num2];
                    }
                }
            }
            return string.Empty;
        }

    }
}
