using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using arvato.WebFrame.Infrastructure.Unity;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model.SystemSetting;
using Xunit;

namespace FeeProgram.Tests
{
    /// <summary>The program's start: setup check (FrmInit) and login (FrmLoginNew) against a FeeApi on a free port.</summary>
    public class HostStartTests : IDisposable
    {
        private readonly Process feeApi;

        public HostStartTests()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../stubs/FeeApi/bin/Debug/FeeApi.exe"));
            feeApi = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true });
            for (int i = 0; i < 100; i++)
            {
                try { using (var c = new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            // The program reads the setup server from App.config's DRAVOLIAApiHost.
            var settings = ConfigurationManager.AppSettings;
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(settings, false);
            settings["DRAVOLIAApiHost"] = "127.0.0.1:" + port;
            System.Web.HttpRuntime.Cache.Remove("ApiHost");
        }

        public void Dispose()
        {
            feeApi.Kill();
            feeApi.Dispose();
        }

        [Fact]
        public void SetupRejectsWrongKeyAndAcceptsRightOne()
        {
            var wrong = ClientConfig.SetSaasConfig(new OfflineMemberModel { MemberCode = Seed.MemberCode, OffLineKey = "wrong" });
            Assert.False(wrong.Key);
            Assert.Equal("序列码不匹配", wrong.Value);

            var right = ClientConfig.SetSaasConfig(new OfflineMemberModel { MemberCode = Seed.MemberCode, OffLineKey = Seed.OffLineKey });
            Assert.True(right.Key, right.Value);
            Assert.Equal(Seed.MemberCode, System.Web.HttpRuntime.Cache.Get("OrgCode"));
        }

        [Fact]
        public void LoginWithRightAndWrongPassword()
        {
            Assert.True(ClientConfig.SetSaasConfig(new OfflineMemberModel { MemberCode = Seed.MemberCode, OffLineKey = Seed.OffLineKey }).Key);
            var business = ServiceFactory.GetService<ISysUserBusiness>();
            var host = (string)System.Web.HttpRuntime.Cache.Get("ApiHost");
            Assert.True(business.CorrectIP(Seed.MemberCode, host, null));

            var user = business.Login(new SysUser { LoginName = Seed.LoginName, Password = arvato.WebFrame.Infrastructure.Util.MD5.MD5Encrypt(Seed.Password) });
            Assert.Equal(Seed.LoginName, user.LoginName);

            var ex = Assert.ThrowsAny<Exception>(() => business.Login(new SysUser { LoginName = Seed.LoginName, Password = arvato.WebFrame.Infrastructure.Util.MD5.MD5Encrypt("wrong") }));
            Assert.False(string.IsNullOrWhiteSpace(ex.Message));
        }

        private static class Seed
        {
            public const string MemberCode = "YF001";
            public const string OffLineKey = "7F3A-91C2-5D8E";
            public const string LoginName = "zhangsan";
            public const string Password = "123456";
        }
    }
}
