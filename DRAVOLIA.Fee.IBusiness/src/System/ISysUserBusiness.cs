/*
 * Declares the user-account contract over ICommonRepository<SysUser>. It covers lookups by id,
 * login name or mobile, filtered and paged listing, bulk deletion and password reset. It also
 * covers login, captcha SMS, phone binding, password change and org switching. Methods exchange
 * SysUser entities or SystemSetting and DataBase models.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model.SystemSetting;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface ISysUserBusiness : ICommonRepository<SysUser>
    {
        SysUser GetSysUserByID(Guid userID);
        /// <summary>
        /// 判断用户是否内建用户
        /// </summary>
        /// <param name="userIDs"></param>
        /// <returns></returns>
        bool CheckUserIsInternal(List<Guid> userIDs);

        SysUser GetUserByLoginName(string loginName);

        SysUser GetUserByMobile(string mobile);

        void DeleteByIDs(List<Guid> ids);

        List<SysUserModel> GetSysUsers(string loginName, string name);

        /// <summary>
        /// SysUser is the filter and QueryParameters carries paging; one page of SysUserModel rows
        /// comes back in a DataGrid.
        /// </summary>
        DataGrid<SysUserModel> GetDataSource(SysUser sysUser, arvato.WebFrame.Infrastructure.Data.QueryParameters paging);

        void ResetPassword(List<Guid> userIds);
        string GetUserRoleNames(Guid userID);
        string GetUserOrgNames(Guid userID);

        //2017-06-19添加内
        #region 添加内容
        /// <summary>
        /// Mis-Pos-Api登录
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        SysUser Login(SysUser user);

        /// <summary>
        /// Mis-Pos-Api登录
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        SysUser LoginByMdmApi(SysUser user);

        /// <summary>
        /// POS端放行IP段的方法
        /// </summary>
        /// <param name="orgCode"></param>
        /// <param name="ip"></param>
        /// <returns></returns>
        bool CorrectIP(string orgCode, string ip, string version = null);

        SysConfig GetSysConfigByKey(string key);

        /// <summary>
        /// ServerTime returns a string and ServiceTime returns a DateTime, so callers pick the form
        /// they need.
        /// </summary>
        string ServerTime();

        DateTime ServiceTime();

        /// <summary>
        /// Only the old and new passwords are passed; no user id appears in the signature.
        /// </summary>
        bool ChangeMyPassword(string oldPassword, string newPassword);

        List<Model.DataBase.TreeListModel> GetSysOrgList();

        string MdmSendCaptchaSMS(SendCaptchaSMS model);
        /// <summary>
        /// Returns object, so callers must inspect or cast the result themselves.
        /// </summary>
        object CheckCaptchaSMS(UserCaptcha model);

        bool IsPhoneBound(string phoneNumber);
        void UnBindingPhone(Guid userId);
        SysUser SwitchSysorg(SysUser user);
        #endregion
    }
}
