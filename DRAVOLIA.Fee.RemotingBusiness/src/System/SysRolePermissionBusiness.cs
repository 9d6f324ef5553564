/*
 * Handles role-to-menu permission records: lookup by role and menu id, bulk delete, menu bars for
 * a navigation group, a dynamic navigation list, and a root-node check. Each method builds an
 * action string, with optional query parameters and body, for the Request helper inherited from
 * CommonRepository<SysRolePermission>.
 */
namespace DRAVOLIA.Fee.RemotingBusiness.System
{
    using arvato.WebFrame.Infrastructure.Unity;
    using DRAVOLIA.Fee.IBusiness.System;
    using global::System;
    using DRAVOLIA.Fee.Model.SystemSetting;
    using global::System.Reflection;
    using global::System.Collections.Generic;
    using DRAVOLIA.Fee.Entity.System.Nav;
    using DRAVOLIA.Fee.Entity.System;
    using global::System.Linq;
    using DRAVOLIA.Fee.IBusiness;

    /// <summary>
    /// 系统菜单角色授权表
    /// </summary>
    [Regist(Type = typeof(ISysRolePermissionBusiness))]
    public class SysRolePermissionBusiness : CommonRepository<SysRolePermission>, ISysRolePermissionBusiness
    {
        public SysRolePermissionBusiness()
        {
            this.ClassName = "SysRolePermissionBusiness";
        }

        public SysRolePermission GetSysRolePermissionByRoleIdNavBarId(Guid SysRoleId, Guid SysNavBarId)
        {
            // Both Guids go in the query string, role first, and the reply is a single permission
            // record.
            return Request<SysRolePermission>("GetSysRolePermissionByRoleIdNavBarId?SysRoleId=" + SysRoleId + "&SysNavBarId=" + SysNavBarId);
        }

        public void DeleteByIDs(List<Guid> ids)
        {
            // The ids are the body, and nothing is returned.
            Request("DeleteByIDs", ids);
        }

        public IQueryable<SysNavBar> GetSysNavBars(SysNavGroup sysNavGroup)
        {
            // Wraps the group in ModelReq<SysNavGroup>, a different wrapper from the
            // DicLiteModelReq used by the paged queries. The list reply is then exposed as
            // IQueryable.
            return Request<List<SysNavBar>>("GetSysNavBars", new ModelReq<SysNavGroup>(sysNavGroup)).AsQueryable();
        }

        public IQueryable<dynamic> GetNavList()
        {
            // Rows are dynamic, so members read from them are bound only at run time.
            return Request<List<dynamic>>("GetNavList").AsQueryable();
        }

        /// <summary>
        /// 当前菜单的根节点Id分组参数是否已经选中
        /// </summary>
        /// <param name="sysNavGroupId"></param>
        /// <param name="sysRoleId"></param>
        /// <returns></returns>
        public bool CheckRootNodeChecked(Guid sysNavGroupId, Guid sysRoleId)
        {
            // The group id and role id are both query parameters, and the reply is read as a bool.
            return Request<bool>("CheckRootNodeChecked?sysNavGroupId="+sysNavGroupId+ "&sysRoleId="+sysRoleId);
        }
    }
}
