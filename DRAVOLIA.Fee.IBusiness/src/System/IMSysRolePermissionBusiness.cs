/*
 * Declares SysRolePermission access: a root-node check for a nav group and role, a lookup by role
 * and nav bar, bulk delete, the nav bars of a SysNavGroup, and an untyped nav list as
 * IQueryable<object>.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Entity.System.Nav;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface IMSysRolePermissionBusiness : IMCommonRepository<SysRolePermission>
    {
        bool CheckRootNodeChecked(Guid sysNavGroupId, Guid sysRoleId);
        SysRolePermission GetSysRolePermissionByRoleIdNavBarId(Guid SysRoleId, Guid SysNavBarId);

        void DeleteByIDs(List<Guid> ids);
        IQueryable<SysNavBar> GetSysNavBars(SysNavGroup sysNavGroup);
        IQueryable<object> GetNavList();

    }
}
