/*
 * Declares user-role link access over IMCommonRepository<SysUserRole>. It can query links for a
 * user or a user-role pair, delete or create links from either side, and page users for a role.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model.DataBase;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface IMSysUserRoleBusiness : IMCommonRepository<SysUserRole>
    {
        IQueryable<SysUserRole> GetSysUserRoleBySysUserId(Guid SysUserId);

        SysUserRole GetSysUserRoleBySysUserIdSysRoleId(Guid SysUserId,Guid SysRoleId);

        void DeleteBySysRoleId(Guid userId,List<Guid> sysRoleIds);

        void DeleteBySysUserId(Guid roleID, List<Guid> sysUserids);

        /// <summary>
        /// Takes one user Guid and a list of role ids; the _Batch variant has the same shape.
        /// </summary>
        void UserBindRole(Guid userIDs, List<Guid> roleids);

        void UserBindRole_Batch(Guid userID, List<Guid> roleids);

        void RoleBindUser(Guid roleIDs, List<Guid> Userids);

        /// <summary>
        /// This overload of RoleBindUser takes several role ids instead of one.
        /// </summary>
        void RoleBindUser(List<Guid> roleIDs, List<Guid> Userids);
        DataGrid<Object> GetDataSource_RoleBindUsers(Guid sysRoleId, SysUser sysUser, arvato.WebFrame.Infrastructure.Data.QueryParameters paging);

        DataGrid<object> GetDataSource_RoleNewUserManagement(Guid sysRoleId, SysUser sysUser, arvato.WebFrame.Infrastructure.Data.QueryParameters paging);
    }
}
