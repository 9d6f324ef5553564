/*
 * Wraps system-user operations around the inherited Request. Most methods turn their arguments
 * into either a query string or a body object and pass it with an action name, returning the typed
 * value read back. Every string placed in a query string is run through HttpUtility.UrlEncode,
 * while Guids are formatted directly. CorrectIP is the one method that bypasses Request: it builds
 * the full URL from Host and ClassName, calls WebApiMethod.Request, and unwraps a
 * ResultCode/Message/Data JSON envelope, raising KnownException on failure.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using arvato.WebFrame.Infrastructure;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;

using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Model.SystemSetting;
using BriroVan;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model.Param;
using Newtonsoft.Json.Linq;
using System.Web;

namespace DRAVOLIA.Fee.RemotingBusiness.System
{
    /// <summary>
    /// 系统用户类的实现
    /// </summary>
    [RegistAttribute(Type = typeof(ISysUserBusiness))]
    public class SysUserBusiness : CommonRepository<SysUser>, ISysUserBusiness
    {
        public SysUserBusiness()
        {
            // CorrectIP strips "Business" from this name, so "SysUserBusiness" becomes the
            // "SysUser" path segment of its URL.
            this.ClassName = "SysUserBusiness";
        }

        #region SysUser自定义方法实现
        public void DeleteByIDs(List<Guid> ids)
        {
            // The ID list is passed as the body object. The action string carries no arguments.
            this.Request("DeleteByIDs", ids);
        }
        public List<SysUserModel> GetSysUsers(string loginName, string name)
        {
            // A null argument becomes an empty value, because UrlEncode(null) returns null and
            // string.Format prints null as empty. For example, GetSysUsers?loginName=&name=abc.
            // Encoding stops a & or space in a name from breaking the query.
            return this.Request<List<SysUserModel>>(String.Format("GetSysUsers?loginName={0}&name={1}", HttpUtility.UrlEncode(loginName), HttpUtility.UrlEncode(name)));
        }
        public DataGrid<SysUserModel> GetDataSource(SysUser model, QueryParameters paging)
        {
            // The filter entity and paging are wrapped together as model and paging in one body.
            // The result is a DataGrid of SysUserModel rather than SysUser entities.
            return this.Request<DataGrid<SysUserModel>>("GetDataSource", new { model = model, paging = paging });
        }
        public void ResetPassword(List<Guid> userIds)
        {
            this.Request("ResetPassword", userIds);
        }
        public string GetUserRoleNames(Guid userID)
        {
            // The Guid needs no encoding, because its default ToString form is hex digits and
            // hyphens only.
            return this.Request<string>(String.Format("getUserRoleNames?userID={0}", userID));
        }
        public string GetUserOrgNames(Guid userID)
        {
            return this.Request<string>(String.Format("getUserOrgNames?userID={0}", userID));
        }
        public SysUser GetUserByLoginName(string loginName)
        {
            // The login name is encoded, so a name containing & or = stays one value.
            return this.Request<SysUser>(String.Format("GetUserByLoginName?loginName={0}", HttpUtility.UrlEncode(loginName)));
        }

        /// <summary>
        /// 查询登录手机号对应的系统用户
        /// </summary>
        /// <param name="mobile">手机号码</param>
        /// <returns>系统用户实体</returns>
        public SysUser GetUserByMobile(string mobile)
        {
            // For example, a leading + in the number is encoded as %2B instead of being read as a
            // space.
            return this.Request<SysUser>(String.Format("GetUserByMobile?mobile={0}", HttpUtility.UrlEncode(mobile)));
        }

        /// <summary>
        /// 验证系统用户是否属于内部员工，可对用户批量验证
        /// </summary>
        /// <param name="userIDs">系统用户ID列表</param>
        /// <returns>true or false</returns>
        public bool CheckUserIsInternal(List<Guid> userIDs)
        {
            // The whole ID list is checked in one call and a single bool comes back, not one
            // result per user.
            return this.Request<bool>("CheckUserIsInternal", userIDs);
        }

        /// <summary>
        /// 按用户ID返回系统用户实体
        /// </summary>
        /// <param name="userID">系统用户ID</param>
        /// <returns>系统用户实体</returns>
        public SysUser GetSysUserByID(Guid userID)
        {
            // Concatenation calls Guid.ToString(), which gives the same hyphenated form as the
            // String.Format calls above.
            return this.Request<SysUser>("GetSysUserByID?userID=" + userID);
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="user">新用户</param>
        /// <returns>用户实体</returns>
        public SysUser Login(SysUser user)
        {
            // The SysUser passed in is sent whole as the body, and a SysUser is deserialized from
            // the response.
            return this.Request<SysUser>("Login", user);
        }

        /// <summary>
        /// 正确的IP地址判断
        /// </summary>
        /// <param name="orgCode">组织机构编码</param>
        /// <param name="ip">IP地址</param>
        /// <param name="version">webAPI接口版本号</param>
        /// <returns></returns>
        public bool CorrectIP(string orgCode, string ip, string version = null)
        {
            // msg starts empty and is passed by ref so WebApiMethod.Request can fill in an error
            // text. It is only read when result is blank.
            string msg = string.Empty;
            string result = WebApiMethod.Request(string.Concat("http://", CommonRepository<SysUser>.Host, "/", ClassName.Replace("Business", ""), "/", string.Format("CorrectIP?orgCode={0}&ip={1}&version={2}", HttpUtility.UrlEncode(orgCode), HttpUtility.UrlEncode(ip), HttpUtility.UrlEncode(version))), "GET", "", "JSON", ref msg);
            // A blank response counts as failure. The ref message is raised as KnownException if
            // present; otherwise a fixed retry message is raised.
            if (string.IsNullOrWhiteSpace(result))
            {
                if (!string.IsNullOrWhiteSpace(msg))
                {
                    throw new KnownException(msg);
                }
                throw new KnownException("CorrectIP 网络异常，请重试!");
            }

            // The response must be JSON text for an object. JObject.Parse throws a
            // JsonReaderException otherwise.
            JObject obj = JObject.Parse(result);

            // ResultCode is compared as text, so both 200 and "200" pass. Any other code raises
            // KnownException carrying the server's Message.
            if (obj["ResultCode"].ToString() != "200")
            {
                throw new KnownException(obj["Message"].ToString());
            }

            // The comparison ignores case because a JSON boolean true prints as "True" through
            // JValue.ToString(). So true or "true" yields true, while false or any other value
            // yields false.
            return "true".Equals(obj["Data"].ToString(), StringComparison.OrdinalIgnoreCase);
        }

        public SysConfig GetSysConfigByKey(string key)
        {
            // The key is encoded, so special characters survive as part of one query value.
            return this.Request<SysConfig>(String.Format("GetSysConfigByKey?key={0}", HttpUtility.UrlEncode(key)));
        }

        /// <summary>
        /// 获取服务器时间（字符串格式）
        /// </summary>
        /// <returns></returns>
        public string ServerTime()
        {
            // Returns the server time as text, leaving parsing to the caller. ServiceTime below
            // gives it as a DateTime.
            return this.Request<string>("ServerTime");
        }

        /// <summary>
        /// 获取服务器时间（日期格式）
        /// </summary>
        /// <returns></returns>
        public DateTime ServiceTime()
        {
            return this.Request<DateTime>("ServiceTime");
        }
        #endregion

        #region SysUser扩展方法实现
        /// <summary>
        /// 修改我的密码
        /// </summary>
        /// <param name="newPassword">新密码</param>
        /// <param name="oldPassword">旧密码</param>
        /// <returns>是否成功</returns>
        public bool ChangeMyPassword(string oldPassword, string newPassword)
        {
            // The query keys are named, so putting newPassword before oldPassword does not swap
            // them, even though that is the reverse of the parameter order.
            return this.Request<bool>(String.Format("ChangeMyPassword?newPassword={0}&oldPassword={1}", HttpUtility.UrlEncode(newPassword), HttpUtility.UrlEncode(oldPassword)));
        }


        /// <summary>
        /// 获取所有组织树（包含用户）
        /// </summary>
        /// <returns></returns>
        public List<TreeListModel> GetSysOrgList()
        {
            // String.Format with no arguments returns the action name unchanged.
            return this.Request<List<TreeListModel>>(String.Format("GetSysOrgList"));
        }

        /// <summary>
        /// MDM手机短信API
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string MdmSendCaptchaSMS(DRAVOLIA.Fee.Model.SystemSetting.SendCaptchaSMS model)
        {
            // The fully qualified SendCaptchaSMS model is the body, and the reply is read back as
            // a raw string.
            return this.Request<string>("MdmSendCaptchaSMS", model);
        }

        /// <summary>
        /// 检查短信验证码
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public object CheckCaptchaSMS(DRAVOLIA.Fee.Model.SystemSetting.UserCaptcha model)
        {
            // The result is typed as object, so its shape depends on what Request deserializes.
            // This method adds no interpretation.
            return this.Request<object>("CheckCaptchaSMS", model);
        }

        /// <summary>
        /// 验证号码是否已绑定
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <returns></returns>
        public bool IsPhoneBound(string phoneNumber)
        {
            // The number is encoded before going into the query, as in GetUserByMobile.
            return this.Request<bool>(String.Format("IsPhoneBound?phoneNumber={0}", HttpUtility.UrlEncode(phoneNumber)));
        }

        /// <summary>
        /// 移动端解绑手机号
        /// </summary>
        /// <param name="userId"></param>
        public void UnBindingPhone(Guid userId)
        {
            // A single Guid is sent as the body here, rather than in the query string as
            // GetSysUserByID does.
            this.Request("UnBindingPhone", userId);
        }

        /// <summary>
        /// 移动端通过手机号登录
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public SysUser LoginByMdmApi(SysUser user)
        {
            return this.Request<SysUser>("LoginByMdmApi", user);
        }

        /// <summary>
        /// 切换组织机构
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public SysUser SwitchSysorg(SysUser user)
        {
            // The caller's SysUser goes as the body, and the returned SysUser is a separate
            // deserialized object.
            return this.Request<SysUser>("SwitchSysorg", user);
        }
        #endregion
    }
}
