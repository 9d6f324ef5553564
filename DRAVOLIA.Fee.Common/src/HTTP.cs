/*
 * Sends data by HTTP POST with signed authentication headers. Payloads are serialized with the
 * ToJson extension. The string-returning WrappedPost first wraps them in an object with a Data
 * property, while the generic WrappedPost passes them through unchanged. Every public overload
 * ends in DoPost. DoPost creates an Authentication with fixed member and system codes and has
 * ComputeSignature fill in the timestamp, random number and token. It sends those five values as
 * headers and returns the raw response body, which the generic overloads deserialize into T.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Common
{
    /// <summary>
    /// 帐号验证类
    /// </summary>
    public class Authentication {

        /// <summary>
        /// 联盟代码
        /// </summary>
        public string MemberCode { get; set; }
        /// <summary>
        /// 系统代码
        /// </summary>
        public string SystemCode { get; set; }
        /// <summary>
        /// 时间戳
        /// </summary>
        public string TimeStamp { get; set; }
        /// <summary>
        /// 随机数
        /// </summary>
        public string RandomNumber { get; set; }
        /// <summary>
        /// 验签
        /// </summary>
        public string Token { get; set; }
    }
    /// <summary>
    /// HTTP POST 组件
    /// </summary>
    public class HTTP
    {
        /// <summary>
        /// 以HTTP POST方式提交数据
        /// </summary>
        /// <typeparam name="T">返回POST请求对象类型</typeparam>
        /// <param name="url">POST请求地址</param>
        /// <param name="data">POST请求数据</param>
        /// <param name="contentType">POST请求数据类型，默认为application/json</param>
        /// <returns>请求返回的实体对象</returns>
        public static T WrappedPost<T>(string url, Object data, string contentType = "application/json")
        {
            // Unlike the non-generic WrappedPost, data is not wrapped in a Data property here.
            var result = Post<T>(url, data, contentType);
            return result;
        }

        /// <summary>
        /// 以HTTP POST方式提交数据
        /// </summary>
        /// <typeparam name="T">返回POST请求对象类型</typeparam>
        /// <param name="url">POST请求地址</param>
        /// <param name="data">POST请求数据</param>
        /// <param name="contentType">POST请求数据类型，默认为application/json</param>
        /// <returns>请求返回的实体对象</returns>
        public static T Post<T>(string url, Object data, string contentType = "application/json")
        {
            var result = Post(url, data, contentType);
            // The response is deserialized with JsonConvert's default settings, not JsonUtil's
            // settings.
            return JsonConvert.DeserializeObject<T>(result);
        }

        /// <summary>
        /// 以HTTP POST方式提交数据
        /// </summary>
        /// <param name="url">POST请求地址</param>
        /// <param name="data">POST请求数据</param>
        /// <param name="contentType">POST请求数据类型，默认为application/json</param>
        /// <returns></returns>
        public static string WrappedPost(string url, Object data, string contentType = "application/json")
        {
            // The body becomes an object with one Data property, so data 5 is sent as {"Data":5}.
            var result = Post(url, new { Data = data }, contentType);
            return result;
        }

        /// <summary>
        /// 以HTTP POST方式提交数据
        /// </summary>
        /// <param name="url">POST请求地址</param>
        /// <param name="data">POST请求数据</param>
        /// <param name="contentType">POST请求数据类型，默认为application/json</param>
        /// <returns></returns>
        public static string Post(string url, Object data, string contentType = "application/json")
        {
            var str = data.ToJson();
            var result = DoPost(url, str, contentType);
            return result;
        }
         
        /// <summary>
        /// Fills TimeStamp, RandomNumber and Token on the given instance and returns that same
        /// instance.
        /// </summary>
        private static Authentication ComputeSignature(Authentication auth, string key) {
            
            byte[] randomBytes = new byte[4];
            using (var rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(randomBytes);
            }
            // Local time at second precision, e.g. "2000-01-31 08:05:09"; the receiver must accept
            // this exact format.
            auth.TimeStamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Four random bytes form an unsigned integer that is reduced modulo 99998999 and
            // shifted by 1000, so the value lies in 1000 to 99999998; a raw value of 5 gives
            // "1005".
            auth.RandomNumber = (1000 + (int)(BitConverter.ToUInt32(randomBytes, 0) % (99999999u - 1000u))).ToString();
            var stringes = new System.Collections.Generic.List<string> { key, auth.MemberCode, auth.SystemCode, auth.TimeStamp, auth.RandomNumber };
            // Sorting makes the concatenation order depend on the values, not on their list
            // positions. List.Sort uses the default culture-sensitive string comparison, so the
            // verifier must sort the same way.
            stringes.Sort();
            string str = "";
            foreach (string item in stringes) { 
                str += item;
            }
            // The token is the uppercase hex MD5 of the sorted values joined with no separator.
            auth.Token = Security.EncryteToken(str);
            return auth;
        }
        
        private static string DoPost(string url, string body, string contentType)
        {
            // Every request is signed anew, so each call gets a fresh timestamp and random number.
            var auth = new Authentication() { MemberCode = "dravolia", SystemCode = "OFFLINE" };
            auth = ComputeSignature(auth, "YOUR_SIGNING_KEY");
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = contentType;
            request.Method = "POST";
            // Timeout is in milliseconds, so 20 seconds.
            request.Timeout = 20000;
            request.Headers.Add("MemberCode", auth.MemberCode);
            request.Headers.Add("SystemCode", auth.SystemCode);
            request.Headers.Add("TimeStamp", auth.TimeStamp);
            request.Headers.Add("RandomNumber", auth.RandomNumber);
            request.Headers.Add("Token", auth.Token);
            // ContentLength is the UTF-8 byte count, not the character count; "é" counts as 2.
            byte[] bs = Encoding.UTF8.GetBytes(body);
            request.ContentLength = bs.Length;
            request.GetRequestStream().Write(bs, 0, bs.Length);
            // GetResponse throws WebException on HTTP error statuses, so no body is returned for
            // them.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            var sr = new StreamReader(response.GetResponseStream());
            string result = sr.ReadToEnd();
            response.Close();
            sr.Close();
            request.Abort();
            response.Close();
            return result;
        }
    }
}
