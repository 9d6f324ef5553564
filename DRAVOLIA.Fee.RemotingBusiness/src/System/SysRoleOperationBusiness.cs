/*
 * Maintains links between roles and operations. It can delete by ids, bind a list of operations to
 * a role, list a role's links, and remove the links under one menu node. It can also toggle a
 * node's permission and fetch menu ids for a group. Each method becomes an action string with
 * query parameters and an optional body for the Request helper inherited from
 * CommonRepository<SysRoleOperation>.
 */
namespace DRAVOLIA.Fee.RemotingBusiness.System
{
    using arvato.WebFrame.Infrastructure.Unity;
    using DRAVOLIA.Fee.IBusiness.System;
    using global::System;
    using DRAVOLIA.Fee.Model.SystemSetting;
    using global::System.Reflection;
    using global::System.Collections.Generic;
    using DRAVOLIA.Fee.Entity.System;
    using global::System.Linq;
    using DRAVOLIA.Fee.IBusiness;

    /// <summary>
    /// 系统角色操作表
    /// </summary>
    [Regist(Type = typeof(ISysRoleOperationBusiness))]
    public class SysRoleOperationBusiness : CommonRepository<SysRoleOperation>, ISysRoleOperationBusiness
    {
        public SysRoleOperationBusiness()
        {
            this.ClassName = "SysRoleOperationBusiness";
        }

        public void Delete(List<Guid> ids)
        {
            // The id list is the body, and no result is returned.
            Request("Delete", ids);
        }

        public void SysRoleOperationBind(Guid roleID, List<Guid> OperationIds)
        {
            // The role id goes in the query string and the operation ids in the body. The
            // semicolon that ends this statement sits on the next line.
            Request("SysRoleOperationBind?roleID=" + roleID,OperationIds)
;        }

        public IQueryable<SysRoleOperation> GetSysRoleOperationsByRoleId(Guid SysRoleId)
        {
            // The fetched list is wrapped with AsQueryable, so further filtering runs in memory.
            return Request<List<SysRoleOperation>>("GetSysRoleOperationsByRoleId?SysRoleId=" + SysRoleId).AsQueryable();
        }

        public void DeleteSysRoleOperationBy(Guid roleID, Guid checkedBarId)
        {
            // Both Guids are sent in the query string with no body.
            Request("DeleteSysRoleOperationBy?roleID=" + roleID + "&checkedBarId=" + checkedBarId);
        }

        /// <summary>
        /// 角色权限点修改，先删除旧的权限，后重新插入
        /// </summary>
        /// <param name="roleId">角色ID</param>
        /// <param name="navbarId">节点ID</param>
        /// <param name="flag">节点状态标识，true表示节点选中状态，false表示节点未选中状态</param>
        /// <returns>角色有多少核选框被选中的个数</returns>
        public int SysRolePermissionEdit(Guid roleId, Guid navbarId,bool flag)
        {
            // string.Format renders the bool as "True" or "False". For example, flag true gives
            // "...&flag=True". The int reply is passed back unchanged.
            return Request<int>(string.Format("SysRolePermissionEdit?roleId={0}&navbarId={1}&flag={2}",roleId,navbarId,flag));
        }

        /// <summary>
        /// 获取菜单主键集
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public List<Guid> GetSysNavBarIds(string groupId)
        {
            // A null groupId formats as empty, giving "GetSysNavBarIds?groupId=".
            return Request<List<Guid>>(string.Format("GetSysNavBarIds?groupId={0}",groupId));
        }
    }
}
