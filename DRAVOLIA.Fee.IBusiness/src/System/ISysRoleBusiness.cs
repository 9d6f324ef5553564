/*
 * Declares role access over ICommonRepository<SysRole>. It covers internal-role checks, lookups by
 * id and name, bulk deletion, role grids that are paged, unpaged or returned as a query, and paged
 * grids of roles bound or unbound for a user.
 */
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model.SystemSetting;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface ISysRoleBusiness : ICommonRepository<SysRole>
    {
        bool CheckRoleIsInternal(List<Guid> roleIDs);

        SysRole GetSysRoleByID(Guid roleId);

        void DeleteByIDs(List<Guid> ids);

        DataGrid<SysRoleModel> GetDataSource(SysRole model, arvato.WebFrame.Infrastructure.Data.QueryParameters paging);

        IQueryable<SysRoleModel> GetDataSource(SysRole model);

        DataGrid<Object> GetDataSourceUserBindRoles(Guid userId, SysRole sysRole, arvato.WebFrame.Infrastructure.Data.QueryParameters paging);


        DataGrid<Object> GetDataSourceUserUnBindRoles(Guid userId, SysRole sysRole, arvato.WebFrame.Infrastructure.Data.QueryParameters paging);

        SysRole GetSysRoleByName(string name);


        /// <summary>
        /// Takes no QueryParameters, unlike the other DataGrid methods here.
        /// </summary>
        DataGrid<SysRoleModel> GetDataAllSource(SysRole model);
    }
}
