/*
 * Manages user–role links through the inherited Request. Single lookups put both Guids in the
 * query string. Bulk bind and unbind calls put one anchor ID in the query string and a list of the
 * other side in the body. The two RoleBindUser overloads hit the same action name: one sends a
 * roleIDs query value plus a user list body, the other sends both lists in a RoleBindUserParam
 * body. Paged grids send filter and paging together as one body object.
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
using DRAVOLIA.Fee.Model.Param;

namespace DRAVOLIA.Fee.RemotingBusiness.System
{
    /// <summary>
    /// 系统用户角类的实现
    /// </summary>
    [RegistAttribute(Type = typeof(ISysUserRoleBusiness))]
    public class SysUserRoleBusiness : CommonRepository<SysUserRole>, ISysUserRoleBusiness
    {
        public SysUserRoleBusiness()
        {
            this.ClassName = "SysUserRoleBusiness";
        }

        #region SysUserRole自定义方法实现
        public SysUserRole GetSysUserRoleBySysUserIdSysRoleId(Guid SysUserId, Guid SysRoleId)
        {
            return this.Request<SysUserRole>(String.Format("GetSysUserRoleBySysUserIdSysRoleId?SysUserId={0}&SysRoleId={1}", SysUserId, SysRoleId));
        }
        public void DeleteBySysRoleId(Guid userId, List<Guid> sysRoleIds)
        {
            // Example: userId u and roles [r1, r2] produce the action DeleteBySysRoleId?userId=u
            // with [r1, r2] as the body. One call covers the whole list.
            this.Request("DeleteBySysRoleId?userId=" + userId, sysRoleIds);
        }
        public void DeleteBySysUserId(Guid roleID, List<Guid> sysUserids)
        {
            this.Request("DeleteBySysUserId?roleID=" + roleID, sysUserids);
        }
        public void UserBindRole(Guid userIDs, List<Guid> roleids)
        {
            // One Guid goes under the query key userIDs, and the roleids list is the body.
            this.Request("UserBindRole?userIDs=" + userIDs, roleids);
        }
        public void UserBindRole_Batch(Guid userID, List<Guid> roleids)
        {
            this.Request("UserBindRole_Batch?userID=" + userID, roleids);
        }
        public void RoleBindUser(Guid roleIDs, List<Guid> Userids)
        {
            // One role ID is sent under the query key roleIDs, and the user list is the body.
            this.Request("RoleBindUser?roleIDs=" + roleIDs, Userids);
        }
        public void RoleBindUser(List<Guid> roleIDs, List<Guid> userids)
        {
            // Both lists travel in one RoleBindUserParam body with no query string, so all role
            // and user IDs arrive together.
            RoleBindUserParam param = new RoleBindUserParam();
            param.roleIDs = roleIDs;
            param.userids = userids;

            this.Request("RoleBindUser", param);
        }

        public DataGrid<object> GetDataSource_RoleBindUsers(Guid sysRoleId, SysUser model, QueryParameters paging)
        {
            // sysRoleId rides in the query string, while filter and paging form the body. Rows
            // come back untyped as DataGrid<object>.
            return this.Request<DataGrid<object>>("GetDataSource_RoleBindUsers?sysRoleId=" + sysRoleId, new { model = model, paging = paging });
        }

        public DataGrid<object> GetDataSource_RoleNewUserManagement(Guid sysRoleId, SysUser model, QueryParameters paging)
        {
            return this.Request<DataGrid<object>>("GetDataSource_RoleNewUserManagement?sysRoleId=" + sysRoleId, new { model = model, paging = paging });
        }

        public IQueryable<SysUserRole> GetSysUserRoleBySysUserId(Guid SysUserId)
        {
            // The list is fully received before AsQueryable, so further LINQ on it runs in memory.
            // A null list would make AsQueryable throw ArgumentNullException.
            List<SysUserRole> roleList = this.Request<List<SysUserRole>>("GetSysUserRoleBySysUserId?SysUserId=" + SysUserId);
            return roleList.AsQueryable();
        }
        #endregion
    }
}
