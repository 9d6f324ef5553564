using System;
using System.IO;
using System.Web;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model.SystemSetting;
using Xunit;

namespace FeeProgram.Tests
{
    /// <summary>The program's start: the setup check (FrmInit) and the login (FrmLoginNew) against a FeeApi on a free port.</summary>
    public class HostStartTests : IClassFixture<FeeApiServer>, IDisposable
    {
        private readonly string config;
        private readonly AppDomain domain;
        private readonly Start start;

        public HostStartTests(FeeApiServer server)
        {
            // The program reads the setup server from its App.config (DRAVOLIAApiHost): run it in a domain with such a file.
            config = Path.Combine(Path.GetTempPath(), "host-start-" + Guid.NewGuid() + ".config");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"DRAVOLIAApiHost\" value=\"" + server.Host + "\" /></appSettings></configuration>");
            domain = AppDomain.CreateDomain("start", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            start = (Start)domain.CreateInstanceAndUnwrap(typeof(Start).Assembly.FullName, typeof(Start).FullName);
        }

        public void Dispose()
        {
            AppDomain.Unload(domain);
            File.Delete(config);
        }

        [Fact]
        public void SetupRejectsWrongKeyAndAcceptsRightOne()
        {
            Assert.Equal("序列码不匹配", start.Setup("YF001", "wrong"));
            Assert.Null(start.Setup("YF001", "7F3A-91C2-5D8E"));
        }

        [Fact]
        public void LoginWithRightAndWrongPassword()
        {
            Assert.Null(start.Setup("YF001", "7F3A-91C2-5D8E"));
            Assert.Equal("zhangsan", start.Login("zhangsan", "123456"));
            Assert.Equal("用户名或密码错误！", start.Login("zhangsan", "wrong"));
        }

        /// <summary>What FrmInit and FrmLoginNew do, through the program's classes.</summary>
        public class Start : MarshalByRefObject
        {
            /// <summary>null when the member code and key are accepted, else the error FrmInit shows.</summary>
            public string Setup(string memberCode, string offLineKey)
            {
                var result = ClientConfig.SetSaasConfig(new OfflineMemberModel { MemberCode = memberCode, OffLineKey = offLineKey });
                return result.Key ? null : result.Value;
            }

            /// <summary>The logged-in user's login name, else the error FrmLoginNew shows.</summary>
            public string Login(string loginName, string password)
            {
                var business = ServiceFactory.GetService<ISysUserBusiness>();
                if (!business.CorrectIP((string)HttpRuntime.Cache.Get("OrgCode"), (string)HttpRuntime.Cache.Get("ApiHost"), null))
                    return "CorrectIP";
                try
                {
                    return business.Login(new SysUser { LoginName = loginName, Password = MD5.MD5Encrypt(password) }).LoginName;
                }
                catch (Exception ex)
                {
                    return ex.Message;
                }
            }
        }
    }
}
