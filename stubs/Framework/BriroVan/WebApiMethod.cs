// Stand-in for the maker's framework (not available): written from this project's callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace BriroVan
{
    /// <summary>HTTP calls to the web API (HttpWebRequest; bodies and answers are UTF-8 text).</summary>
    public static class WebApiMethod
    {
        /// <summary>Address of the last login call.</summary>
        public static string LoginUrl { get; set; }

        /// <summary>Sends data (may be empty) with the given method; format "JSON" sends it as application/json. On a transport error returns null and puts the message in error.</summary>
        public static string Request(string url, string method, string data, string format, ref string error)
        {
            try
            {
                return Send(url, method, string.Equals(format, "JSON", StringComparison.OrdinalIgnoreCase) ? "application/json; charset=utf-8" : "application/x-www-form-urlencoded; charset=utf-8", data, null);
            }
            catch (WebException ex)
            {
                error = ex.Message;
                return null;
            }
        }

        /// <summary>POSTs json with Basic authorization (account:password) when an account is given. On a transport error returns null and puts the message in error.</summary>
        public static string RequestJsonPostMethod(string url, string json, string account, string password, ref string error)
        {
            try
            {
                string authorization = string.IsNullOrEmpty(account) ? null : "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(account + ":" + password));
                return Send(url, "POST", "application/json; charset=utf-8", json, authorization);
            }
            catch (WebException ex)
            {
                error = ex.Message;
                return null;
            }
        }

        /// <summary>POSTs the fields as a JSON object and returns the answer, or null when the server cannot be reached.</summary>
        public static string Login(string url, Dictionary<string, object> fields)
        {
            try
            {
                return Send(url, "POST", "application/json; charset=utf-8", JsonConvert.SerializeObject(fields), null);
            }
            catch (WebException ex)
            {
                LogHelper.WriteLog("Login " + url, ex);
                return null;
            }
        }

        /// <summary>Uploads a file as multipart/form-data (field "file") and returns the answer's bytes.</summary>
        public static byte[] UploadFile(string url, string method, string fileName)
        {
            using (var client = new WebClient())
                return client.UploadFile(url, method, fileName);
        }

        /// <summary>Saves the answer of a GET of url to fileName.</summary>
        public static void DownloadFile(string url, string fileName)
        {
            using (var client = new WebClient())
                client.DownloadFile(url, fileName);
        }

        private static string Send(string url, string method, string contentType, string body, string authorization)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.Accept = "application/json";
            if (authorization != null)
                request.Headers[HttpRequestHeader.Authorization] = authorization;
            if (method != "GET")
            {
                var bytes = Encoding.UTF8.GetBytes(body ?? string.Empty);
                request.ContentType = contentType;
                request.ContentLength = bytes.Length;
                using (var stream = request.GetRequestStream())
                    stream.Write(bytes, 0, bytes.Length);
            }
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
