/*
 * Provides MD5 hashing for passwords and request tokens, plus DES encryption to and from Base64.
 * The hash methods read text with Encoding.Default and return 32 uppercase hex characters.
 * HTTP.DoPost signs requests with the single-argument EncryteToken. The two DES methods share a
 * constant IV and read the key as UTF-8 bytes, so a string encrypted by one can be decrypted by
 * the other with the same key.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DRAVOLIA.Fee.Common
{
    /// <summary>
    /// 安全相关类
    /// </summary>
    public class Security
    {
        public static string EncryptePassword(string username,string password)
        {
            // Only the username is lowercased, so "Alice" and "alice" hash the same while the
            // password keeps its case.
            var allstring = username.ToLower() + password;
            var md5 = new MD5CryptoServiceProvider();
            var bs = Encoding.Default.GetBytes(allstring);
            // The 16-byte digest prints as "AB-CD-…"; removing dashes leaves 32 hex characters.
            var localPass = BitConverter.ToString(md5.ComputeHash(bs)).Replace("-", "");
            return localPass;
        }

        public static string EncryteToken(string oriToken, string toEncryte)
        {
            // The parts are joined with no separator, so ("ab","c") and ("a","bc") produce the
            // same hash.
            var allstring = oriToken + toEncryte;
            var md5 = new MD5CryptoServiceProvider();
            var bs = Encoding.Default.GetBytes(allstring);
            var localPass = BitConverter.ToString(md5.ComputeHash(bs)).Replace("-", "");
            return localPass;
        }

        public static string EncryteToken(string plain)
        {
            var md5 = new MD5CryptoServiceProvider();
            var bs = Encoding.Default.GetBytes(plain);
            var localPass = BitConverter.ToString(md5.ComputeHash(bs)).Replace("-", "");
            return localPass;
        }
        
        /// <summary>
        /// 采用DES方式加密
        /// </summary>
        /// <param name="str">需要加密的字符串</param>
        /// <param name="key">加密安全码</param>
        /// <returns>加密后的base64编码后的字符串</returns>
        public static string ToDESEncrypt(string str, string key)
        {
            byte[] bys = new byte[] { 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01 };
            try
            {
                // DES needs an 8-byte key; a key whose UTF-8 form has any other length makes
                // CreateEncryptor throw, and the exception is rethrown.
                byte[] keyB = System.Text.Encoding.UTF8.GetBytes(key);
                byte[] ivB = bys;
                DESCryptoServiceProvider DESProvider = new DESCryptoServiceProvider();
                MemoryStream ms = new MemoryStream();//内存流
                //创建加密流
                CryptoStream cs = new CryptoStream(ms, DESProvider.CreateEncryptor(keyB, ivB), CryptoStreamMode.Write);
                //把加密数据到输入流
                StreamWriter sw = new StreamWriter(cs);
                sw.Write(str);
                sw.Flush();
                //不完整的块被强行写入基础流
                cs.FlushFinalBlock();
                ms.Flush();
                // GetBuffer may return an array larger than the data, so the encoding is limited
                // to ms.Length bytes.
                return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
            }
            catch
            {//加密出错 抛出异常

                throw;


            }
        }

        /// <summary>
        /// 采用DES方式解密
        /// </summary>
        /// <param name="str">需要解密的字符串</param>
        /// <param name="key">解密的安全密钥</param>
        /// <returns>解密之后的明文</returns>
        public static string ToDESDecrypt(string str, string key)
        {
            byte[] bys = new byte[] { 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01 };
            try
            {
                byte[] keyB = System.Text.Encoding.UTF8.GetBytes(key);
                byte[] ivB = bys;

                byte[] entt = Convert.FromBase64String(str);

                DESCryptoServiceProvider DESProvider = new DESCryptoServiceProvider();
                byte[] encryptOut = Convert.FromBase64String(str);
                //将加密后的字符串转换称byte[]数组
                MemoryStream ms = new MemoryStream(encryptOut);

                //创建解密流
                CryptoStream cs = new CryptoStream(ms, DESProvider.CreateDecryptor(keyB, ivB), CryptoStreamMode.Read);
                //读出解密内容到输出 
                StreamReader sw = new StreamReader(cs);
                return sw.ReadToEnd();
            }
            catch//出错返回原文
            {
                // Any failure, such as invalid Base64, a bad key length or bad padding, returns
                // the input unchanged, so callers cannot tell a failure from a real decryption.
                return str;


            }
        }
    }
}
