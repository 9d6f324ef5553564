/*
 * Declares nav-group access over IMCommonRepository<SysNavGroup>, adding a parameterless
 * GetGroupsByUserRole.
 */
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.System.Nav;

namespace DRAVOLIA.Fee.IBusiness.System.Nav
{
    public interface IMSysNavGroupBusiness : IMCommonRepository<SysNavGroup>
    {
        List<SysNavGroup> GetGroupsByUserRole();
    }
}
