/*
 * A generic client-side repository that meets the ICommonRepository contract by sending each
 * operation as an HTTP POST to a remote Web API instead of touching a database. Every public
 * operation goes through one of the two Request methods. These build the URL from the cached host,
 * the subclass's ClassName with "Business" removed, and the action name, then attach credentials
 * and unwrap a JSON envelope carrying ResultCode, Message and Data. Subclasses must set ClassName
 * in their constructor before any call, because every URL depends on it. Requests made through one
 * instance are serialized by a per-instance lock.
 */
using arvato.WebFrame.Infrastructure;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using BriroVan;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Web;

namespace DRAVOLIA.Fee.RemotingBusiness
{
    /// <summary>
    /// 通用的操作仓储
    /// </summary>
    public class CommonRepository<T> : DRAVOLIA.Fee.IBusiness.ICommonRepository<T> where T : arvato.WebFrame.Infrastructure.Data.DTO, new()
    {
        protected static string Host
        {
            get
            {
                string host = HttpRuntime.Cache.Get("ApiHost") as string;
                if (string.IsNullOrWhiteSpace(host))
                {
                    host = HttpRuntime.Cache.Get("ApiHost") as string;
                }

                return host;
            }
        }


        /// <summary>
        /// Controller segment of the remote URL: for example "PrintMainBusiness" yields
        /// "PrintMain", because every occurrence of "Business" is removed.
        /// </summary>
        protected virtual string ClassName { get; set; }

        protected DRAVOLIA.Fee.IBusiness.ICommonRepository<T> Repository { get; set; }


        /// <summary>
        /// The server returns the whole list and AsQueryable only wraps that in-memory list, so any
        /// further LINQ filtering runs locally after the full set has been downloaded.
        /// </summary>
        public IQueryable<T> All()
        {
            return Request<List<T>>("All").AsQueryable();
        }

        public IQueryable<T> AllDeleted()
        {
            return Request<List<T>>("AllDeleted").AsQueryable();
        }

        public IQueryable<T> AllNotDeleted()
        {
            return Request<List<T>>("AllNotDeleted").AsQueryable();
        }

        public int Count()
        {
            return Request<int>("Count");
        }

        public T Create(T t)
        {
            return Request<T>("Create", t);
        }

        /// <summary>
        /// logicDelete travels in the query string as "true" or "false" while the entity is posted
        /// as the JSON body; the raw response is discarded, so failures surface only as exceptions.
        /// </summary>
        public void Delete(T t, bool logicDelete = true)
        {
            Request("Delete?logicDelete=" + (logicDelete ? "true" : "false"), t);
        }

        public void DeleteById(object id, bool logicDelete = true)
        {
            // No body is sent; id is formatted with its ToString, so a Guid appears in its
            // hyphenated 36-character form.
            Request(string.Format("DeleteById?id={0}&logicDelete={1}", id, (logicDelete ? "true" : "false")));
        }

        public T GetDtoById(object id)
        {
            return Request<T>(string.Format("GetDtoById?id={0}", id));
        }

        public T Update(T t)
        {
            return Request<T>("Update", t);
        }

        /// <summary>
        /// Per-instance lock object: it serializes Request calls made through the same repository,
        /// but separate instances can still send requests concurrently.
        /// </summary>
        object locker = new Object();

        #region http
        /// <summary>
        /// The method's T is its own type parameter, separate from the repository's entity type, so
        /// it can return lists, counts or entities; the result is the envelope's Data converted to
        /// T.
        /// </summary>
        public T Request<T>(string name, object data = null)
        {
            lock (locker)
            {
                string account = "", passw = "";
                object post = data;
                // An action name containing "Login" with a SysUser body logs in with that user's
                // LoginName and Password; if data is not a SysUser or Login returns null,
                // execution falls through and posts with empty credentials.
                if (name.Contains("Login"))
                {
                    SysUser model = data as SysUser;
                    if (model != null)
                    {
                        account = model.LoginName;
                        passw = model.Password;
                        // LoginUrl is a static member of WebApiMethod, so the value set here is
                        // shared by every repository instance.
                        WebApiMethod.LoginUrl = string.Format("http://{0}/{1}/{2}", Host, ClassName.Replace("Business", ""), name);
                        string res = WebApiMethod.Login(string.Format("http://{0}/{1}/{2}", Host, ClassName.Replace("Business", ""), name), new Dictionary<string, object> { { "LoginName", account }, { "Password", passw } });
                        if (res != null)
                        {
                            var json = JObject.Parse(res);
                            // A ResultCode of 500 is the server's failure signal and Message
                            // becomes the exception text; any other code is treated as success.
                            if (json["ResultCode"].ToObject<int>() == 500)
                                throw new Exception(json["Message"].ToObject<string>());
                            return json["Data"].ToObject<T>();
                        }
                    }
                }
                else
                {
                    // Every other call authenticates as the current logged-in user, sending its
                    // Mobile and Password, so AppLoginInfo.SysUser must already be set.
                    account = AppLoginInfo.SysUser.Mobile;
                    passw = AppLoginInfo.SysUser.Password;
                }

                // With a body the object is serialized to JSON; a call such as Count passes no
                // data and takes the else branch, posting an empty string.
                if (data != null)
                {
                    var str = JsonConvert.SerializeObject(post);
                    string error = string.Empty;
                    var resultdata = BriroVan.WebApiMethod.RequestJsonPostMethod(string.Format("http://{0}/{1}/{2}", Host, ClassName.Replace("Business", ""), name), str, account, passw, ref error);
                    // RequestJsonPostMethod reports transport failures through the ref error
                    // string rather than by throwing; a non-blank error becomes a KnownException.
                    if (string.IsNullOrWhiteSpace(error))
                    {
                        var json = JObject.Parse(resultdata);
                        if (json["ResultCode"].ToObject<int>() == 500)
                            throw new Exception(json["Message"].ToObject<string>());
                        return json["Data"].ToObject<T>();
                    }
                    else
                        throw new KnownException(error);
                }
                else
                {
                    string error = string.Empty;
                    var resultdata = BriroVan.WebApiMethod.RequestJsonPostMethod(string.Format("http://{0}/{1}/{2}", Host, ClassName.Replace("Business", ""), name), string.Empty, account, passw, ref error);
                    if (string.IsNullOrWhiteSpace(error))
                    {
                        var json = JObject.Parse(resultdata);
                        if (json["ResultCode"].ToObject<int>() == 500)
                            throw new KnownException(json["Message"].ToObject<string>());
                        return json["Data"].ToObject<T>();
                    }
                    else
                        throw new KnownException(error);
                }
            }
        }

        /// <summary>
        /// Untyped variant for callers that need no typed result: it applies the same credential
        /// and ResultCode checks but returns the whole raw JSON response text instead of Data, and
        /// it treats only the exact name "Login" as a login.
        /// </summary>
        public string Request(string name, object data = null)
        {
            lock (locker)
            {
                string account = "", passw = "";
                object post = data;
                if (name == "Login")
                {
                    SysUser model = data as SysUser;
                    account = model.LoginName;
                    passw = model.Password;
                    WebApiMethod.LoginUrl = string.Format("http://{0}/{1}/{2}", Host, ClassName.Replace("Business", ""), name);
                    string res = WebApiMethod.Login(string.Format("http://{0}/{1}/{2}", Host, ClassName.Replace("Business", ""), name), new Dictionary<string, object> { { "LoginName", account }, { "Password", passw } });
                    if (res != null)
                    {
                        var json = JObject.Parse(res);
                        if (json["ResultCode"].ToObject<int>() == 500)
                            throw new Exception(json["Message"].ToObject<string>());
                    }
                }
                else
                {
                    account = AppLoginInfo.SysUser.Mobile;
                    passw = AppLoginInfo.SysUser.Password;
                }

                if (data != null)
                {
                    var str = JsonConvert.SerializeObject(post);
                    string error = string.Empty;
                    var resultdata = BriroVan.WebApiMethod.RequestJsonPostMethod(string.Format("http://{0}/{1}/{2}", Host, ClassName.Replace("Business", ""), name), str, account, passw, ref error);
                    if (string.IsNullOrWhiteSpace(error))
                    {
                        var json = JObject.Parse(resultdata);
                        if (json["ResultCode"].ToObject<int>() == 500)
                            throw new KnownException(json["Message"].ToObject<string>());
                        return resultdata;
                    }
                    else
                        throw new KnownException(error);
                }
                else
                {
                    string error = string.Empty;
                    var resultdata = BriroVan.WebApiMethod.RequestJsonPostMethod(string.Format("http://{0}/{1}/{2}", Host, ClassName.Replace("Business", ""), name), string.Empty, account, passw, ref error);
                    if (string.IsNullOrWhiteSpace(error))
                    {
                        var json = JObject.Parse(resultdata);
                        if (json["ResultCode"].ToObject<int>() == 500)
                            throw new KnownException(json["Message"].ToObject<string>());
                        return resultdata;
                    }
                    else
                        throw new KnownException(error);
                }
            } 
        }
        #endregion
    }
}
