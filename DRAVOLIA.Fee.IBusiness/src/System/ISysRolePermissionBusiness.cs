/*
 * Declares role-permission access over ICommonRepository<SysRolePermission>. It covers a root-node
 * check for a nav group and role, lookup by role and nav bar, bulk deletion, nav bars for a group,
 * and an untyped nav list.
 */
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Entity.System.Nav;
using DRAVOLIA.Fee.Model.SystemSetting;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface ISysRolePermissionBusiness : ICommonRepository<SysRolePermission>
    {
        bool CheckRootNodeChecked(Guid sysNavGroupId, Guid sysRoleId);
        SysRolePermission GetSysRolePermissionByRoleIdNavBarId(Guid SysRoleId, Guid SysNavBarId);
        void DeleteByIDs(List<Guid> ids);
        IQueryable<SysNavBar> GetSysNavBars(SysNavGroup sysNavGroup);

        IQueryable<Object> GetNavList();
    }
}
