// Stand-in for the maker's framework (not available): written from this project's callers.
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace arvato.WebFrame.Infrastructure.Util
{
    /// <summary>HTTP POST of UTF-8 text (HttpWebRequest); an address without a scheme is taken as http://.</summary>
    public static class HttpUtil
    {
        public static string DoPost(string url, string data)
        {
            return DoPost(url, data, "application/x-www-form-urlencoded", null);
        }

        public static string DoPost(string url, string data, string contentType, Dictionary<string, string> headers)
        {
            var request = (HttpWebRequest)WebRequest.Create(url.Contains("://") ? url : "http://" + url);
            request.Method = "POST";
            request.ContentType = contentType + "; charset=utf-8";
            if (headers != null)
                foreach (var header in headers)
                    request.Headers[header.Key] = header.Value;
            var bytes = Encoding.UTF8.GetBytes(data ?? string.Empty);
            request.ContentLength = bytes.Length;
            using (var stream = request.GetRequestStream())
                stream.Write(bytes, 0, bytes.Length);
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
