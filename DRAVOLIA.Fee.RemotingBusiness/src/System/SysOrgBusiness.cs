/*
 * Serves organisation queries and commands: flat and tree lists, lookups by name, code, path or
 * id, and user-bound organisations. It also offers paged grids, deletion and a parameterless
 * Execute action. Each method becomes an action string, with any Guid or string values appended as
 * query parameters or sent as a body, and goes through the Request helper inherited from
 * CommonRepository<SysOrg>. Where the interface asks for IQueryable, the fetched List is wrapped
 * with AsQueryable, so later filtering happens in memory on the client side of the call.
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
    using arvato.WebFrame.Infrastructure.Data;
    using Model;
    /// <summary>
    /// 组织
    /// </summary>
    [Regist(Type = typeof(ISysOrgBusiness))]
    public class SysOrgBusiness : CommonRepository<SysOrg>, ISysOrgBusiness
    {
        public SysOrgBusiness()
        {
            this.ClassName = "SysOrgBusiness";
        }

        public IQueryable<SysOrg> BaseAllNotDeleted()
        {
            // Sends the bare action name with no arguments and wraps the returned list for LINQ
            // use.
            return Request<List<SysOrg>>("BaseAllNotDeleted").AsQueryable();
        }

        public void DeleteByIds(List<Guid> ids)
        {
            // Ids go as the request body, and no result is expected.
            Request("DeleteByIds", ids);
        }

        /// <summary>
        /// 重置Code
        /// </summary>
        public void Execute()
        {
            // Sends only the action name, with no query parameters and no body.
            Request("Execute");
        }

        /// <summary>
        /// 已绑定组织/未绑定组织(回传显示)
        /// </summary>
        /// <param name="SysUserId"></param>
        /// <returns></returns>
        public IQueryable<dynamic> GetSysOrgs(Guid SysUserId)
        {
            // Elements are dynamic, so member access on them is bound at run time. A misspelled
            // member name only fails when that line runs, with a RuntimeBinderException.
            return Request<List<dynamic>>("GetSysOrgs?SysUserId=" + SysUserId).AsQueryable();
        }
        /// <summary>
        /// 已绑定组织/未绑定组织(分页查询)
        /// </summary>
        /// <param name="SysUserId"></param>
        /// <returns></returns>
        public IQueryable<dynamic> GetSysOrgs1(Guid SysUserId)
        {
            // Same shape as GetSysOrgs, with only the action name differing. The paging the
            // summary mentions is not passed from here.
            return Request<List<dynamic>>("GetSysOrgs1?SysUserId=" + SysUserId).AsQueryable();
        }



        /// <summary>
        /// 获取用户可用组织
        /// </summary>
        /// <param name="SysUserId"></param>
        /// <returns></returns>
        public List<SysUserOrgModel> GetSysUserOrgs(Guid SysUserId)
        {
            // Returns a typed SysUserOrgModel list directly, without IQueryable wrapping.
            return Request<List<SysUserOrgModel>>("GetSysUserOrgs?SysUserId=" + SysUserId);
        }

        /// <summary>
        /// 当前登录用户角色所绑定的组织
        /// </summary>
        /// <returns></returns>
        public IQueryable<SysOrg> CurrentUserBindSysOrgIDs()
        {
            // Takes no user argument at all, so the action name alone identifies the request.
            return Request<List<SysOrg>>("CurrentUserBindSysOrgIDs").AsQueryable();
        }

        /// <summary>
        /// 根据查询条件获得一个DataGrid,用于前台的绑定
        /// </summary>
        /// <returns></returns>
        public DataGrid<SysOrgModel> GetDataSource(SysOrg model, QueryParameters paging)
        {
            // The filter entity and paging go together in one DicLiteModelReq body.
            return Request<DataGrid<SysOrgModel>>("GetDataSource", new DicLiteModelReq<SysOrg, QueryParameters>(model, paging));
        }

        /// <summary>
        /// 根据树节点查集合体列表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public DataGrid<SysOrgModel> GetDataSourceByTreeClick(SysOrg model, QueryParameters paging)
        {
            // Same body shape as GetDataSource, sent under a different action name.
            return Request<DataGrid<SysOrgModel>>("GetDataSourceByTreeClick", new DicLiteModelReq<SysOrg, QueryParameters>(model, paging));
        }

        /// <summary>
        /// 获取Tree可用的组织
        /// </summary>
        /// <returns></returns>
        public IQueryable<SysOrg> GetEnabledSysOrgs()
        {
            return Request<List<SysOrg>>("GetEnabledSysOrgs").AsQueryable();
        }

        /// <summary>
        /// 在GetChild的基础上增加了Level的判断
        /// </summary>
        /// <returns></returns>
        public IQueryable<SysOrg> GetEnabledSysOrgsByAdmin()
        {
            // The admin variant differs from GetEnabledSysOrgs only in the action name sent.
            return Request<List<SysOrg>>("GetEnabledSysOrgsByAdmin").AsQueryable();
        }

        /// <summary>
        /// 根据组织名称查询组织信息
        /// </summary>
        /// <param name="orgName"></param>
        /// <returns></returns>
        public SysOrg GetSysOrgByName(string orgName)
        {
            // The name is appended unencoded, and a null name yields "GetSysOrgByName?orgName=".
            return Request<SysOrg>("GetSysOrgByName?orgName=" + orgName);
        }

        public SysOrg GetRootSysOrg()
        {
            return Request<SysOrg>("GetRootSysOrg");
        }

        /// <summary>
        /// 根据组织类型ID获取字典对象
        /// </summary>
        /// <param name="OrgTypeId"></param>
        /// <returns></returns>
        public SysDicItem GetSysDicItemBy(Guid? OrgTypeId)
        {
            // Because OrgTypeId is nullable, a null value concatenates as empty and sends
            // "GetSysDicItemBy?OrgTypeId=". The reply is a dictionary item, not an organisation.
            return Request<SysDicItem>("GetSysDicItemBy?OrgTypeId=" + OrgTypeId);
        }

        public IQueryable<SysOrg> GetSysOrgTree()
        {
            return Request<List<SysOrg>>("GetSysOrgTree").AsQueryable();
        }

        public bool CheckOrgVillage(Guid orgId)
        {
            // The reply is read as a bool through Request<bool>.
            return Request<bool>("CheckOrgVillage?orgId=" + orgId);
        }
        /// <summary>
        /// 根据组织代码查询组织
        /// </summary>
        /// <param name="orgCode"></param>
        /// <returns></returns>
        public SysOrg GetSysOrgByCode(string orgCode)
        {
            return Request<SysOrg>("GetSysOrgByCode?orgCode=" + orgCode);
        }

        /// <summary>
        /// 根据组织ID判断自己是否是卫生服务中心
        /// </summary>
        /// <param name="id">组织ID</param>
        /// <returns>返回的结果，如果为true说明自己是卫生中心，或者为false说明自己不是卫生中心</returns>
        public bool IsChildOrgTypeById(Guid id)
        {
            // string.Format with {0} produces the same hyphenated Guid text as concatenation
            // would.
            return Request<bool>(string.Format("IsChildOrgTypeById?id={0}", id));
        }

        public IQueryable<SysOrg> GetSysOrgsByPath(string Path)
        {
            // A null Path yields "GetSysOrgsByPath?Path=".
            return Request<List<SysOrg>>("GetSysOrgsByPath?Path=" + Path).AsQueryable();
        }

        /// <summary>
        /// 当前登录用息绑定的组织
        /// </summary>
        /// <returns></returns>
        public IQueryable<SysOrg> CurrentUserOrg()
        {
            return Request<List<SysOrg>>("CurrentUserOrg").AsQueryable();
        }

        public List<SysOrg> GetSysOrgTreeInMDb()
        {
            // Unlike GetSysOrgTree, this returns the List itself rather than an IQueryable
            // wrapper.
            return Request<List<SysOrg>>("GetSysOrgTreeInMDb");
        }

        public IQueryable<SysOrg> AllNotDeletedForPos()
        {
            // The explicit this qualifier calls the same inherited Request as the unqualified
            // calls elsewhere.
            return this.Request<List<SysOrg>>("AllNotDeletedForPos").AsQueryable();
        }

        public OrgBaseData GetAllOrgList(string timestamp)
        {
            // string.Format renders a null timestamp as empty, giving "GetAllOrgList?timestamp=".
            // The reply is a single OrgBaseData object, not a list.
            return this.Request<OrgBaseData>(string.Format("GetAllOrgList?timestamp={0}", timestamp));
        }
    }
}
