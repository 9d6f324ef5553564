/*
 * Declares SysOperation access: role-operation views by id or by node type and nav bar, in
 * queryable and paged forms. It also has operations for a nav bar, bulk delete, a lookup by nav
 * bar and name, and a user lookup over a set of operation names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model.SystemSetting;


namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface IMSysOperationBusiness : IMCommonRepository<SysOperation>
    {
        /// <summary>
        /// Overloaded: by Guid, or by node type string plus selected nav bar id; the two DataGrid
        /// methods below mirror these with paging.
        /// </summary>
        IQueryable<SysRoleOperationModel> GetSysOperationsByID(Guid ID);
        IQueryable<SysRoleOperationModel> GetSysOperationsByID(string NodeType, Guid Selected_SysNavId);
        DataGrid<SysRoleOperationModel> GetDataGridSysOperationsByID(Guid ID,QueryParameters paging);
        DataGrid<SysRoleOperationModel> GetDataGridSysOperationsByIDType(string NodeType, Guid Selected_SysNavId, QueryParameters paging);
        List<SysOperation> GetOperationsByUseRole(Guid navBarId);
        void DeleteByIDs(List<Guid> ids);
        SysOperation CheckExist(Guid sysNavBarId, string name);
        List<String> GetUserOperations(Guid guid, IEnumerable<String> operationNames);
    }
}
