using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web;
using System.Web.Caching;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System;
using Newtonsoft.Json.Linq;

namespace FeeProgram.Tests
{
    /// <summary>Starts stubs/FeeApi on a free port for a test class and points the client's ApiHost at it.</summary>
    public class FeeApiServer : IDisposable
    {
        private readonly Process process;

        public string Host { get; }

        public FeeApiServer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Host = "127.0.0.1:" + port;
            var exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../stubs/FeeApi/bin/Debug/FeeApi.exe"));
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true });
            process.OutputDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            HttpRuntime.Cache.Insert("ApiHost", Host, null, Cache.NoAbsoluteExpiration, Cache.NoSlidingExpiration);
        }

        /// <summary>Points the client at this server, logs in as admin and makes the host the program's FormHost.</summary>
        public void SignIn(Form host)
        {
            HttpRuntime.Cache.Insert("ApiHost", Host, null, Cache.NoAbsoluteExpiration, Cache.NoSlidingExpiration);
            var user = ServiceFactory.GetService<ISysUserBusiness>().Login(new SysUser { LoginName = "admin", Password = MD5.MD5Encrypt("admin123") });
            HttpRuntime.Cache.Insert("SysUser", user, null, Cache.NoAbsoluteExpiration, Cache.NoSlidingExpiration);
            HttpRuntime.Cache["FormHost"] = host;
        }

        /// <summary>What the server stores under one controller (its /records page).</summary>
        public List<JObject> Records(string controller)
        {
            using (var web = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                return JArray.Parse(web.DownloadString("http://" + Host + "/records/" + controller)).Cast<JObject>().ToList();
        }

        public void Dispose()
        {
            process.Kill();
            process.Dispose();
        }
    }
}
