using System;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System;
using Winforms.Plugins.Shared;
using Xunit;

namespace FeeProgram.Tests
{
    public class ReceivablesTests : IClassFixture<FeeApiServer>
    {
        public ReceivablesTests(FeeApiServer server)
        {
            var user = ServiceFactory.GetService<ISysUserBusiness>().Login(new SysUser { LoginName = "admin", Password = MD5.MD5Encrypt("admin123") });
            HttpRuntime.Cache.Insert("SysUser", user, null, Cache.NoAbsoluteExpiration, Cache.NoSlidingExpiration);
        }

        [Fact]
        public void Debug()
        {
            foreach (var name in new[] { "IncomeInfoPlugin", "TempChargePlugin", "CorrectionListAuditPlugin" })
            {
                try
                {
                    var plugin = ServiceFactory.GetService<IPlugin>(name);
                    var form = new Form();
                    HttpRuntime.Cache["FormHost"] = form;
                    form.Controls.Add(plugin.PluginControls().UserControlContainer);
                    form.Show();
                    Application.DoEvents();
                    form.Close();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(name + ": " + ex);
                }
            }
        }
    }
}
