/*
 * Declares organisation access over ICommonRepository<SysOrg>. It covers enabled, full-tree and
 * admin org queries, lookups by name, code, path and root, and paged grids. It also lists orgs
 * bound to a user, checks villages and child types, and fetches timestamped base data. Most
 * queries return IQueryable<SysOrg>, so callers can add filters, ordering or paging before the
 * query is enumerated.
 */
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model.SystemSetting;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface ISysOrgBusiness : ICommonRepository<SysOrg>
    {
        /// <summary>
        /// Declared with new, so where the base repository has a member with this signature, calls
        /// made through ISysOrgBusiness bind to this one.
        /// </summary>
        new IQueryable<SysOrg> AllNotDeletedForPos();
        SysDicItem GetSysDicItemBy(Guid? OrgTypeId);
        /// <summary>
        /// 获取所有启用的机构
        /// </summary>
        /// <returns></returns>
        IQueryable<SysOrg> GetEnabledSysOrgs();

        /// <summary>
        /// 获取整个机构树
        /// </summary>
        /// <returns></returns>
        IQueryable<SysOrg> GetSysOrgTree();

        /// <summary>
        /// 获取所有启用的机构，超级管理员用的
        /// </summary>
        /// <returns></returns>
        IQueryable<SysOrg> GetEnabledSysOrgsByAdmin();

        SysOrg GetSysOrgByName(string orgName);

        SysOrg GetRootSysOrg();

        DataGrid<SysOrgModel> GetDataSource(SysOrg sysOrg, arvato.WebFrame.Infrastructure.Data.QueryParameters paging);

        DataGrid<SysOrgModel> GetDataSourceByTreeClick(SysOrg sysOrg, arvato.WebFrame.Infrastructure.Data.QueryParameters paging);

        IQueryable<SysOrg> BaseAllNotDeleted();

        void DeleteByIds(List<Guid> ids);
        /// <summary>
        /// Returns untyped objects, so callers must know the row shape; GetSysOrgs1 has the same
        /// signature.
        /// </summary>
        IQueryable<Object> GetSysOrgs(Guid SysUserId);
        IQueryable<Object> GetSysOrgs1(Guid SysUserId);
        List<SysUserOrgModel> GetSysUserOrgs(Guid SysUserId);
        IQueryable<SysOrg> CurrentUserBindSysOrgIDs();

        IQueryable<SysOrg> GetSysOrgsByPath(string Path);

        bool CheckOrgVillage(Guid orgId);

        SysOrg GetSysOrgByCode(string orgCode);

        bool IsChildOrgTypeById(Guid id);

        IQueryable<SysOrg> CurrentUserOrg();
        #region 获取base类数据表 for mis

        /// <summary>
        /// Takes the timestamp as a string and returns everything in one OrgBaseData.
        /// </summary>
        OrgBaseData GetAllOrgList(string timestamp);
        #endregion

        List<SysOrg> GetSysOrgTreeInMDb();
    }
}
