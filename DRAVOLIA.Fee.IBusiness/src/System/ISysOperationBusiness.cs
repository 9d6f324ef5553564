/*
 * Declares operation access over ICommonRepository<SysOperation>. It returns role-operation models
 * by id, or by node type and nav id, either as queries or as paged grids. It also covers
 * operations for a nav bar, bulk deletion, an existence check and a user's operation names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model.SystemSetting;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface ISysOperationBusiness : ICommonRepository<SysOperation>
    {
        IQueryable<SysRoleOperationModel> GetSysOperationsByID(Guid ID);

        /// <summary>
        /// This overload keys on a node type string plus nav id instead of a single id.
        /// </summary>
        IQueryable<SysRoleOperationModel> GetSysOperationsByID(string NodeType, Guid Selected_SysNavId);

        DataGrid<SysRoleOperationModel> GetDataGridSysOperationsByID(Guid ID, arvato.WebFrame.Infrastructure.Data.QueryParameters paging);
        DataGrid<SysRoleOperationModel> GetDataGridSysOperationsByIDType(string NodeType, Guid Selected_SysNavId, arvato.WebFrame.Infrastructure.Data.QueryParameters paging);

        List<SysOperation> GetOperationsByUseRole(Guid navBarId);

        void DeleteByIDs(List<Guid> ids);

        /// <summary>
        /// Returns a SysOperation for the nav bar and name pair rather than a bool.
        /// </summary>
        SysOperation CheckExist(Guid sysNavBarId, string name);

        List<string> GetUserOperations(Guid guid, IEnumerable<string> operationNames);
    }
}
