/*
 * Declares SysRoleOperation access for roles: a query by role id, bulk delete, and deletion for
 * one role and nav bar. It also binds a list of operation ids to a role, edits a permission with a
 * flag and an int result, and returns nav bar ids for a group id given as a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.System;


namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface IMSysRoleOperationBusiness : IMCommonRepository<SysRoleOperation>
    {
        IQueryable<SysRoleOperation> GetSysRoleOperationsByRoleId(Guid SysRoleId);
        void Delete(List<Guid> ids);
        void DeleteSysRoleOperationBy(Guid roleID, Guid checkedBarId);
        void SysRoleOperationBind(Guid roleID, List<Guid> OperationIds);
        int SysRolePermissionEdit(Guid roleId, Guid navbarId, Boolean flag);
        List<Guid> GetSysNavBarIds(string groupId);
    }
}
