/*
 * Opens SignalR hub connections that are authenticated by a forms-login cookie. GetConnection
 * takes the host from Host and looks up a cached cookie for the user name and password. Only when
 * no cookie is cached, or the cached one has expired, does it call AuthenticateUser, which POSTs
 * the credentials to the host's RemoteLogin page. The login request and the connection share one
 * CookieContainer per user name from the static CookieContainers map. The login cookie is also
 * kept in the static Cookies map, so later calls on any instance skip the login round trip, and a
 * failed login makes GetConnection return null.
 */
using System.Collections.Concurrent;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using Microsoft.AspNet.SignalR.Client;

namespace BriroVan.SignalR
{
    /// <summary>
    ///     Signalr 连接工具类 
    /// </summary>
    public class SignalRUtils
    {

        private string userName;
        private string password;

        //设置缓存，其他类通过代码：HttpRuntime.Cache.Insert("SignalRServer", SignalRServer,null,Cache.NoAbsoluteExpiration, Cache.NoSlidingExpiration);即可随时修改连接的SignalR Host

        public static SignalRUtils Instance
        {
            // Each read builds a fresh object; login state lives only in the static dictionaries,
            // so nothing needs to be shared between instances.
            get { return new SignalRUtils(); }
        }

        // 配置连接的Signalr Host，以方便修改
        private static string Host
        {
            get
            {
                try
                {
                    var signalRServer = HttpRuntime.Cache.Get("SignalRServer") as string;
                    if (string.IsNullOrWhiteSpace(signalRServer))
                    {
                        // When the cache is blank and the app setting is absent, calling ToString
                        // on the null setting throws NullReferenceException.
                        return ConfigurationSettings.AppSettings["SignalRServer"].ToString();
                    }

                    return signalRServer;
                }
                catch
                {
                    throw;
                }
                
            }
        }

        //静态缓存Cookie 节省资源，以免重复生成
        private static readonly ConcurrentDictionary<string, CookieContainer> CookieContainers
            = new ConcurrentDictionary<string, CookieContainer>();

        /// <summary>
        /// The key is the user name, a NUL character and the password, so a changed password never
        /// reuses an old cookie; the values are forms-authentication cookies returned by the login
        /// page.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Cookie> Cookies
            = new ConcurrentDictionary<string, Cookie>();

        /// <summary>
        ///     连接 Signalr 服务
        /// </summary>
        /// <returns></returns>
        public HubConnection GetConnection(string userName, string password)
        {
            this.userName = userName;
            this.password = password;
            var conn = new HubConnection("http://" + Host); //最简洁的转换Host方式
            Cookie cookie;
            // A cached cookie is reused only for the same user name and password.
            Cookies.TryGetValue(userName + "\0" + password, out cookie);
            // A missing or expired cookie forces a new login, and the indexer below then replaces
            // the stale entry under the same key.
            if (cookie == null
                || cookie != null && cookie.Expired)
            {
                //登录成功后获取Cookie，通过Cookie方式添加 Signalr 连接 CookieContainer, 完美解决Signalr的鉴权
                if (!AuthenticateUser(userName, password, ref cookie))
                {
                    return null;
                }

                Cookies[userName + "\0" + password] = cookie;
            }

            // This is the container AuthenticateUser gave to its login request, so it may already
            // hold the cookie; adding the cookie explicitly makes sure one taken from the Cookies
            // cache also reaches the connection.
            conn.CookieContainer = CookieContainers.GetOrAdd(userName, new CookieContainer());
            conn.CookieContainer.Add(cookie);
            return conn;
        }


        /// <summary>
        ///     通过密码等验证用户名
        /// </summary>
        /// <param name="user">名称</param>
        /// <param name="password">密码</param>
        /// <returns></returns>
        private static bool AuthenticateUser(string user, string password, ref Cookie authCookie)
        {
            var webRequest =
                WebRequest.Create(string.Format("http://{0}/RemoteLogin", Host))
                    as HttpWebRequest; //应用项目提供认证的页面
            webRequest.Method = "POST";
            webRequest.ContentType = "application/x-www-form-urlencoded";
            // HttpWebResponse fills its Cookies collection only when the request has a
            // CookieContainer, and using the per-user container lets the hub connection reuse what
            // the login set.
            webRequest.CookieContainer = CookieContainers.GetOrAdd(user, new CookieContainer());
            // Both values are URL-encoded, so user "li si" with password "p&1" gives
            // userName=li+si&password=p%261.
            string usernamePassword = "userName=" + HttpUtility.UrlEncode(user) + "&password=" + HttpUtility.UrlEncode(password);
            byte[] bytes = Encoding.UTF8.GetBytes(usernamePassword);
            // ContentLength must equal the UTF-8 byte count rather than the string length, and it
            // has to be set before the request stream is opened.
            webRequest.ContentLength = bytes.Length;
            HttpWebResponse webResponse;
            try
            {
                using (Stream requestStream = webRequest.GetRequestStream())
                {
                    requestStream.Write(bytes, 0, bytes.Length);
                }
                webResponse = (HttpWebResponse) webRequest.GetResponse();
            }
            catch (WebException e)
            {
                // Error status codes arrive as a WebException that still carries a Response, and
                // that response is checked for the cookie as well; a null Response means no reply
                // came back at all.
                webResponse = (HttpWebResponse) e.Response;
                if (webResponse == null)
                {
                    authCookie = null;
                    return false;
                }
            }

            // Success is judged only by the presence of the forms-authentication cookie, never by
            // the HTTP status code.
            authCookie = webResponse.Cookies[FormsAuthentication.FormsCookieName];
            webResponse.Close();
            if (authCookie != null) // If the user was authenticated
            {
                return true;
            }

            return false;
        }

        public void Release()
        {
        }

        #region 属性

        public static HubConnection Connection { get; set; }

        #endregion
    }
}
