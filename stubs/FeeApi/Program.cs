// Stand-in for the business server and the push server (not available): written from this project's callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FeeApi
{
    /// <summary>Console program on http://127.0.0.1:PORT/ : business API, push server, files and a look at the records.</summary>
    static class Program
    {
        public static int Port;
        public static string DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        static void Main(string[] args)
        {
            Port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            Store.Load(DataDir);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            Log("listening on http://127.0.0.1:" + Port + "/ (business API, /signalr, /RemoteLogin, POST /notice, /files/, /records/)");
            while (true)
            {
                var ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        public static void Log(string text)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + text);
        }

        static void Handle(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            string path = Uri.UnescapeDataString(req.Url.AbsolutePath);
            var raw = new MemoryStream();
            req.InputStream.CopyTo(raw);
            string body = Encoding.UTF8.GetString(raw.ToArray());
            try
            {
                if (path.StartsWith("/signalr/", StringComparison.OrdinalIgnoreCase))
                    Push.Handle(ctx, path.Substring(9), body);
                else if (path.Equals("/RemoteLogin", StringComparison.OrdinalIgnoreCase))
                    Push.RemoteLogin(ctx, HttpUtility.ParseQueryString(body));
                else if (path.Equals("/notice", StringComparison.OrdinalIgnoreCase))
                    Reply(ctx, 200, "text/plain", "sent to " + Push.Send("system", "notice", body) + " connection(s)");
                else if (path.StartsWith("/files/", StringComparison.OrdinalIgnoreCase))
                    SendFile(ctx, Path.Combine(DataDir, "files", path.Substring(7).Replace('\\', '/')));
                else if (path.Equals("/Upload/DownloadRdlcFileFromSever", StringComparison.OrdinalIgnoreCase))
                    SendFile(ctx, Path.Combine(DataDir, "files", req.QueryString["rdlcurl"] ?? ""));
                else if (path.Equals("/Upload/UploadPhotoFile", StringComparison.OrdinalIgnoreCase))
                    Reply(ctx, 200, "application/json", Photos.Upload(req.QueryString, req.ContentType, raw.ToArray()));
                else if (path.Equals("/Upload/DownloadPhotoFile", StringComparison.OrdinalIgnoreCase))
                    Reply(ctx, Photos.Download(req.QueryString) == null ? 404 : 200, "application/octet-stream", Photos.Download(req.QueryString) ?? new byte[0]);
                else if (path.Equals("/Upload/DownloadExportDataFile", StringComparison.OrdinalIgnoreCase))
                    Reply(ctx, Rules.ExportFile(req.QueryString["fileName"]) == null ? 404 : 200, "application/octet-stream", Rules.ExportFile(req.QueryString["fileName"]) ?? new byte[0]);
                else if (path.Equals("/MessageInfo/SetSMS", StringComparison.OrdinalIgnoreCase))
                    Reply(ctx, 200, "application/json", SendSms(body));
                else if (path.StartsWith("/records/", StringComparison.OrdinalIgnoreCase))
                    Reply(ctx, 200, "application/json", Store.Records(path.Substring(9)).ToString(Formatting.Indented));
                else
                    Business(ctx, path, body);
            }
            catch (Exception ex)
            {
                Log(path + " failed: " + ex);
                Reply(ctx, 500, "text/plain", ex.Message);
            }
        }

        /// <summary>The SMS gateway's batch: each message is written to the log instead of being sent; ResultType 1 is success.</summary>
        static string SendSms(string body)
        {
            foreach (var m in JArray.Parse(body))
                Log("SMS to " + m["ContactPhone"] + " (house " + m["HouseCode"] + ", bill " + m["BillId"] + "): " + m["Content"]);
            return new JObject { ["ResultType"] = 1, ["Message"] = "", ["Datas"] = new JArray() }.ToString(Formatting.None);
        }

        /// <summary>/{Controller}/{Action}[?query]: always HTTP 200, the outcome is in ResultCode.</summary>
        static void Business(HttpListenerContext ctx, string path, string body)
        {
            var parts = path.Trim('/').Split('/');
            if (parts.Length != 2)
            {
                Reply(ctx, 404, "text/plain", "not found");
                return;
            }
            var call = new Call
            {
                Controller = parts[0],
                Action = parts[1],
                Query = HttpUtility.ParseQueryString(ctx.Request.Url.Query),
                Body = Parse(body),
                Account = Account(ctx.Request.Headers["Authorization"])
            };
            JObject answer;
            try
            {
                answer = new JObject { ["ResultCode"] = 200, ["Message"] = "", ["Data"] = Store.Answer(call) };
            }
            catch (Exception ex)
            {
                if (!(ex is Refusal))
                    Log(path + ": " + ex);
                answer = new JObject { ["ResultCode"] = 500, ["Message"] = ex.Message, ["Data"] = null };
            }
            Log(string.Format("{0} {1}{2} -> {3}", ctx.Request.HttpMethod, path, ctx.Request.Url.Query, answer["ResultCode"].ToString() == "200" ? "200" : "500 " + answer["Message"]));
            if (Environment.GetEnvironmentVariable("FEEAPI_TRACE") != null)
                Log("  body " + body + "\n  answer " + answer.ToString(Formatting.None));
            Reply(ctx, 200, "application/json", answer.ToString(Formatting.None));
        }

        static JToken Parse(string body)
        {
            if (string.IsNullOrWhiteSpace(body))
                return null;
            try
            {
                return JToken.Parse(body);
            }
            catch (JsonException)
            {
                var form = HttpUtility.ParseQueryString(body);
                var o = new JObject();
                foreach (string k in form.AllKeys.Where(k => k != null))
                    o[k] = form[k];
                return o;
            }
        }

        /// <summary>The account of "Authorization: Basic base64(account:password)", or null.</summary>
        static string Account(string header)
        {
            if (header == null || !header.StartsWith("Basic "))
                return null;
            var text = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
            return text.Split(':')[0];
        }

        static void SendFile(HttpListenerContext ctx, string file)
        {
            var full = Path.GetFullPath(file);
            if (!full.StartsWith(Path.GetFullPath(Path.Combine(DataDir, "files"))) || !File.Exists(full))
            {
                Log("GET " + file + " -> 404");
                Reply(ctx, 404, "text/plain", "not found");
                return;
            }
            Log("GET " + file + " -> 200");
            Reply(ctx, 200, "application/octet-stream", File.ReadAllBytes(full));
        }

        public static void Reply(HttpListenerContext ctx, int status, string type, string text)
        {
            Reply(ctx, status, type + "; charset=utf-8", Encoding.UTF8.GetBytes(text));
        }

        public static void Reply(HttpListenerContext ctx, int status, string type, byte[] bytes)
        {
            try
            {
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = type;
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.OutputStream.Close();
            }
            catch (Exception ex)
            {
                Log("reply failed: " + ex.Message);
            }
        }
    }

    /// <summary>One business request.</summary>
    class Call
    {
        public string Controller, Action, Account;
        public System.Collections.Specialized.NameValueCollection Query;
        public JToken Body;
        public HashSet<string> Defaults = new HashSet<string>();

        /// <summary>A body field by name, ignoring case (some callers send camelCase names).</summary>
        public JToken Field(string name) => (Body as JObject)?.GetValue(name, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>A refusal answered as ResultCode 500 with this message.</summary>
    class Refusal : Exception
    {
        public Refusal(string message) : base(message) { }
    }
}
