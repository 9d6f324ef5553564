/*
 * Declares role-operation link access over ICommonRepository<SysRoleOperation>. It covers links
 * for a role, deletion by ids or by role and nav bar, binding operations to a role, a permission
 * edit and nav-bar ids for a group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model.DataBase;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface ISysRoleOperationBusiness : ICommonRepository<SysRoleOperation>
    {
        IQueryable<SysRoleOperation> GetSysRoleOperationsByRoleId(Guid SysRoleId);

        void Delete(List<Guid> ids);

        void DeleteSysRoleOperationBy(Guid roleID, Guid checkedBarId);

        void SysRoleOperationBind(Guid roleID, List<Guid> OperationIds);

        int SysRolePermissionEdit(Guid roleId, Guid navbarId, bool flag);

        List<Guid> GetSysNavBarIds(string groupId);
    }
}
