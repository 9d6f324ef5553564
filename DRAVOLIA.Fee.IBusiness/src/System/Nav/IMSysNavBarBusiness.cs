/*
 * Declares nav-bar access over IMCommonRepository<SysNavBar>: bars of a group as a query, or by
 * user role as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.System.Nav;

namespace DRAVOLIA.Fee.IBusiness.System.Nav
{
    public interface IMSysNavBarBusiness : IMCommonRepository<SysNavBar>
    {
        IQueryable<SysNavBar> GetSysNavBarByGroupId(Guid id);
        List<SysNavBar> GetSysNavBarByUserRole(Guid groupId);
    }
}
