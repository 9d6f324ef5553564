/*
 * Covers operations attached to navigation nodes: deleting by ids, listing operations by node or
 * by id, checking a name under a menu, paged grids, and filtering names for a user. Each method
 * builds an action string with query parameters and optionally a body, then calls the Request
 * helper inherited from CommonRepository<SysOperation>. List replies that the interface exposes as
 * IQueryable are wrapped with AsQueryable after they arrive. Any further LINQ operators on them
 * therefore run in memory over the fetched list.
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

    using arvato.WebFrame.Infrastructure.Data;
    using DRAVOLIA.Fee.IBusiness;
    using Model;

    /// <summary>
    /// 系统功能操作表
    /// </summary>
    [Regist(Type = typeof(ISysOperationBusiness))]
    public class SysOperationBusiness : CommonRepository<SysOperation>, ISysOperationBusiness
    {
        public SysOperationBusiness()
        {
            this.ClassName = "SysOperationBusiness";
        }

        public void DeleteByIDs(List<Guid> ids)
        {
            // The id list is the request body, and nothing is returned.
            Request("DeleteByIDs", ids);
        }

        public IQueryable<SysRoleOperationModel> GetSysOperationsByID(string NodeType, Guid Selected_SysNavId)
        {
            // Shares the action name with the Guid overload below. The two are told apart only by
            // their query parameters, NodeType and Selected_SysNavId here versus ID there.
            return Request<List<SysRoleOperationModel>>("GetSysOperationsByID?NodeType="+ NodeType + "&Selected_SysNavId="+ Selected_SysNavId).AsQueryable();
        }
        
        public IQueryable<SysRoleOperationModel> GetSysOperationsByID(Guid ID)
        {
            // With a single Guid the call sends just "?ID=" and the Guid's hyphenated text.
            return Request<List<SysRoleOperationModel>>("GetSysOperationsByID?ID=" + ID).AsQueryable();
        }

        /// <summary>
        /// 获取用户角色绑定的菜单点
        /// </summary>
        /// <param name="navBarId"></param>
        /// <returns></returns>
        public List<SysOperation> GetOperationsByUseRole(Guid navBarId)
        {
            // The navBarId goes in the query string, and the reply is typed as operation entities
            // rather than SysRoleOperationModel rows.
            return Request<List<SysOperation>>("GetOperationsByUseRole?navBarId="+navBarId);
        }

        /// <summary>
        /// 根据菜单id校验操作名称是否存在
        /// </summary>
        /// <param name="sysNavBarId"></param>
        /// <returns></returns>
        public SysOperation CheckExist(Guid sysNavBarId,string name)
        {
            // The name is appended unencoded after the menu id. The method returns a SysOperation
            // instead of a bool, so the caller decides what the reply means.
            return Request<SysOperation>("CheckExist?sysNavBarId=" + sysNavBarId+ "&name="+ name);
        }

        /// <param name="ID"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public DataGrid<SysRoleOperationModel> GetDataGridSysOperationsByID(Guid ID,QueryParameters paging)
        {
            // Puts the ID in the query string and sends the paging settings alone as the body,
            // without a DicLiteModelReq wrapper.
            return Request<DataGrid<SysRoleOperationModel>>("GetDataGridSysOperationsByID?ID=" + ID, paging);
        }

        /// <summary>
        /// 根据获取指定菜单列表分页列表
        /// </summary>
        /// <param name="NodeType"></param>
        /// <param name="Selected_SysNavId"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public DataGrid<SysRoleOperationModel> GetDataGridSysOperationsByIDType(string NodeType, Guid Selected_SysNavId, QueryParameters paging)
        {
            // The same split as the ID-based grid above: NodeType and the node Guid go in the
            // query string and the paging goes in the body.
            return Request<DataGrid<SysRoleOperationModel>>("GetDataGridSysOperationsByIDType?NodeType=" + NodeType + "&Selected_SysNavId=" + Selected_SysNavId, paging);
        }
        
        public List<string> GetUserOperations(Guid guid, IEnumerable<string> operationNames)
        {
            // The user Guid goes in the query string, while the candidate operation names are the
            // body. The reply is the list of names returned for that user.
            return Request<List<string>>("GetUserOperations?guid=" + guid, operationNames);
        }
    }
}
