/*
 * Manages roles: lookup by id or name, bulk delete, plain and paged lists, and bound/unbound role
 * grids for a user. It can also check a set of role ids with a single bool reply. Each method
 * becomes an action string, with Guid or name values in the query string and filters or id lists
 * as the body, passed to the Request helper inherited from CommonRepository<SysRole>. Several
 * methods share request shapes and differ only in the action name, so that name is what selects
 * the behaviour.
 */
namespace DRAVOLIA.Fee.RemotingBusiness.System
{
    using arvato.WebFrame.Infrastructure.Unity;
    using DRAVOLIA.Fee.IBusiness.System;
    using global::System;
    using DRAVOLIA.Fee.Model.SystemSetting;
    using global::System.Reflection;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using DRAVOLIA.Fee.Entity.System;
    using arvato.WebFrame.Infrastructure.Data;
    using DRAVOLIA.Fee.Model;
    using DRAVOLIA.Fee.IBusiness;

    /// <summary>
    /// 系统角色表
    /// </summary>
    [Regist(Type = typeof(ISysRoleBusiness))]
    public class SysRoleBusiness : CommonRepository<SysRole>, ISysRoleBusiness
    {
        public SysRoleBusiness()
        {
            this.ClassName = "SysRoleBusiness";
        }

        public SysRole GetSysRoleByID(Guid roleId)
        {
            // The role Guid goes in the query string, and the reply is a single role.
            return Request<SysRole>("GetSysRoleByID?roleId=" + roleId);
        }

        public void DeleteByIDs(List<Guid> ids)
        {
            // Ids are sent as the body, and no reply value is used.
            Request("DeleteByIDs", ids);
        }

        public IQueryable<SysRoleModel> GetDataSource(SysRole sysRole)
        {
            // Sends the whole SysRole filter entity as the body without paging. The returned list
            // is then wrapped for in-memory LINQ.
            return Request<List<SysRoleModel>>("GetDataSource", sysRole).AsQueryable();
        }

        public DataGrid<SysRoleModel> GetDataSource(SysRole model, QueryParameters paging)
        {
            // This paged overload sends the action "GetParamDataSource" rather than
            // "GetDataSource". The two GetDataSource overloads therefore reach different actions,
            // even though the method names match.
            return Request<DataGrid<SysRoleModel>>("GetParamDataSource", new DicLiteModelReq<SysRole, QueryParameters>(model, paging));

        }

        /// <summary>
        /// 已绑定角色/未绑定角色(分页查询)
        /// </summary>
        /// <param name="SysUserId"></param>
        /// <returns></returns>
        public DataGrid<dynamic> GetDataSourceUserBindRoles(Guid userId, SysRole model, QueryParameters paging)
        {
            // The userId rides in the query string, while the role filter and paging share one
            // DicLiteModelReq body. Rows are dynamic, so their members resolve at run time.
            return Request<DataGrid<dynamic>>("GetDataSourceUserBindRoles?userId=" + userId, new DicLiteModelReq<SysRole, QueryParameters>(model, paging));
        }

        /// <summary>
        /// 已绑定角色/未绑定角色(分页查询)
        /// </summary>
        /// <param name="SysUserId"></param>
        /// <returns></returns>
        public DataGrid<dynamic> GetDataSourceUserUnBindRoles(Guid userId, SysRole model, QueryParameters paging)
        {
            // Identical in shape to GetDataSourceUserBindRoles; only the action name differs.
            return Request<DataGrid<dynamic>>("GetDataSourceUserUnBindRoles?userId=" + userId, new DicLiteModelReq<SysRole, QueryParameters>(model, paging));
        }

        /// <summary>
        /// 检查是否是全局角色
        /// </summary>
        /// <param name="roleIDs"></param>
        /// <returns></returns>
        public bool CheckRoleIsInternal(List<Guid> roleIDs)
        {
            // The list of role ids is the body, and one bool answers for the whole list.
            return Request<bool>("CheckRoleIsInternal", roleIDs);
        }

        public SysRole GetSysRoleByName(string name)
        {
            // A null name yields "GetSysRoleByName?name=".
            return Request<SysRole>("GetSysRoleByName?name=" + name);
        }

        /// <summary>
        /// 角色列表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public DataGrid<SysRoleModel> GetDataAllSource(SysRole model)
        {
            // Uses the single-type DicLiteModelReq<SysRole> wrapper, so only the filter model is
            // sent and no paging, even though the reply is a DataGrid.
            return Request<DataGrid<SysRoleModel>>("GetDataAllSource", new DicLiteModelReq<SysRole>(model));
        }
    }
}
