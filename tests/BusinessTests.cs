/*
 * Calls the business interfaces as the program resolves them from the service container, against
 * the shared FeeApiServer fixture. Before each test, the constructor logs in as admin with the MD5
 * of the password and caches the returned user under "SysUser". One test creates a dictionary item
 * and finds it both in the filtered page and in the full list. The other points the cached
 * "ApiHost" at an unreachable port and expects KnownException.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Caching;
using arvato.WebFrame.Infrastructure;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System;
using Xunit;

namespace FeeProgram.Tests
{
    // Business calls as the program makes them: container -> ...Business of DRAVOLIA.Fee.RemotingBusiness -> HTTP -> FeeApi.
    [Collection("FeeApi")]
    public class BusinessTests : IClassFixture<FeeApiServer>
    {
        public BusinessTests(FeeApiServer server)
        {
            var user = ServiceFactory.GetService<ISysUserBusiness>().Login(new SysUser { LoginName = "admin", Password = MD5.MD5Encrypt("admin123") });
            HttpRuntime.Cache.Insert("SysUser", user, null, Cache.NoAbsoluteExpiration, Cache.NoSlidingExpiration);
        }

        [Fact]
        public void CreatedDictionaryItemIsListed()
        {
            var business = ServiceFactory.GetService<ISysDicItemBusiness>();
            var item = new SysDicItem { ID = Guid.NewGuid(), Key = "test-key", Name = "测试项", IsEnabled = true };
            business.Create(item);

            var grid = business.GetDataSource(new SysDicItem { Key = "test-key" }, new QueryParameters { page = 1, rows = 10 });
            Assert.Equal(1, grid.total);
            Assert.Equal("测试项", grid.rows.Single().Name);
            Assert.Contains(business.All(), i => i.ID == item.ID);
        }

        [Fact]
        public void UnreachableServerBecomesKnownException()
        {
            var host = HttpRuntime.Cache.Get("ApiHost");
            // Port 1 on loopback is expected to refuse the connection. The previous value is put
            // back in finally because ApiHost is shared by every class in the process.
            HttpRuntime.Cache.Insert("ApiHost", "127.0.0.1:1", null, Cache.NoAbsoluteExpiration, Cache.NoSlidingExpiration);
            try
            {
                var ex = Assert.Throws<KnownException>(() => ServiceFactory.GetService<ISysDicItemBusiness>().All());
                Assert.False(string.IsNullOrWhiteSpace(ex.Message));
            }
            finally
            {
                HttpRuntime.Cache.Insert("ApiHost", host, null, Cache.NoAbsoluteExpiration, Cache.NoSlidingExpiration);
            }
        }
    }
}
