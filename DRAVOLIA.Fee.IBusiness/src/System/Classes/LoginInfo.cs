/*
 * Holds the current user for three kinds of callers. LoginInfo and AppLoginInfo share the same
 * logic. Outside a request they use the application-wide HttpRuntime cache, inside a request with
 * session state they use the session, and otherwise the per-request Items collection, always under
 * the key SysUser. ApiLoginInfo only reads: it caches the user in the logical call context and, on
 * a miss, resolves it from the authenticated thread principal.
 */
using System.Security.Principal;
using System.Threading;
using System.Web;
using DRAVOLIA.Fee.Entity.System;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Data;
using System.Runtime.Remoting.Messaging;

namespace DRAVOLIA.Fee.IBusiness.System.Classes
{
    /// <summary>
    /// 登录用户信息
    /// 不用Thread.CurrentPrincipal的原因是有部分的地方使用了新的线程，例如WCF在处理认证的信息时使用了新的线程，
    /// 在Thread.CurrentPrincipal保存在线程的上下文中，当新的线程访问其他服务时会失效
    /// </summary>
    public class LoginInfo
    {
        /// <summary>
        /// 当前登录用户对象
        /// </summary>
        public static SysUser SysUser
        {
            get
            {
                HttpContext context = HttpContext.Current;
                if (context == null)
                {
                    // With no HttpContext the value lives in the cache shared by the whole
                    // application, so every such caller sees the same user.
                    return HttpRuntime.Cache.Get("SysUser") as SysUser;
                }
                if (context.Session != null)
                {
                    return context.Session["SysUser"] as SysUser;
                }
                // Session is null when session state is unavailable for the request; Items then
                // keeps the user for the current request only.
                return context.Items["SysUser"] as SysUser;
            }
            // The setter checks the stores in the same order as the getter, so a value set in a
            // given context is read back from the same place.
            set
            {
                HttpContext context = HttpContext.Current;
                if (context == null)
                {
                    HttpRuntime.Cache.Insert("SysUser", value);
                }
                else if (context.Session != null)
                {
                    context.Session["SysUser"] = value;
                }
                else
                {
                    context.Items["SysUser"] = value;
                }
            }
        }
    }

    public class ApiLoginInfo
    {
        private static DRAVOLIA.Fee.Entity.System.SysUser _user;
        /// <summary>
        /// 当前登录用户对象
        /// </summary>
        public static DRAVOLIA.Fee.Entity.System.SysUser SysUser
        {
            get
            {
                // CallContext data travels with the logical call, so a user found once is reused
                // by later reads within that call.
                DRAVOLIA.Fee.Entity.System.SysUser result = CallContext.GetData("SysUser") as DRAVOLIA.Fee.Entity.System.SysUser;

                if (result == null)
                {
                    IIdentity identity = Thread.CurrentPrincipal.Identity;

                    if (identity != null && identity.IsAuthenticated)
                    {
                        IMSysUserBusiness business = ServiceFactory.GetService<IMSysUserBusiness>();
                        // The identity name is tried first as a mobile number and then as a login
                        // name.
                        result = business.GetUserByMobile(identity.Name);

                        if (result == null)
                        {
                            result = business.GetUserByLoginName(identity.Name);
                        }

                        // A null result is stored as well, but the getter's null check sends the
                        // next read through the lookup again.
                        CallContext.SetData("SysUser", result);
                    }

                }

                return result;
            }
        }
    }

    public class AppLoginInfo
    {
        /// <summary>
        /// 当前登录用户对象
        /// </summary>
        public static SysUser SysUser
        {
            get
            {
                HttpContext context = HttpContext.Current;
                if (context == null)
                {
                    return HttpRuntime.Cache.Get("SysUser") as SysUser;
                }
                if (context.Session != null)
                {
                    return context.Session["SysUser"] as SysUser;
                }
                return context.Items["SysUser"] as SysUser;
            }
            set
            {
                HttpContext context = HttpContext.Current;
                if (context == null)
                {
                    HttpRuntime.Cache.Insert("SysUser", value);
                }
                else if (context.Session != null)
                {
                    context.Session["SysUser"] = value;
                }
                else
                {
                    context.Items["SysUser"] = value;
                }
            }
        }
    }
}
