/*
 * Manages user–organization links through the inherited Request. A lookup by one org and one user
 * uses Guid query parameters, while deletes and bulk lookups send Guid lists as the body.
 * GetSysUserSysOrgBy is overloaded: two Guids return a single link, and a user ID list returns the
 * links as an in-memory IQueryable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.System;
using arvato.WebFrame.Infrastructure.Unity;

namespace DRAVOLIA.Fee.RemotingBusiness.System
{
    /// <summary>
    /// 用户机构关系接口的实现
    /// </summary>
    [RegistAttribute(Type = typeof(ISysUserSysOrgBusiness))]
    public class SysUserSysOrgBusiness : CommonRepository<SysUserSysOrg>, ISysUserSysOrgBusiness
    {
        public SysUserSysOrgBusiness()
        {
            this.ClassName = "SysUserSysOrgBusiness";
        }

        #region SysUserSysOrg自定义方法实现
        public SysUserSysOrg GetSysUserSysOrgBy(Guid SysOrgId, Guid SysUserId)
        {
            return this.Request<SysUserSysOrg>(String.Format("GetSysUserSysOrgBy?SysOrgId={0}&SysUserId={1}", SysOrgId, SysUserId));
        }

        public void DeleteByIDs(List<Guid> ids)
        {
            // This deletes by link ID. DeletebySysUserIds below deletes by user instead.
            this.Request("DeleteByIDs", ids);
        }

        /// <summary>
        /// 根据userids批量删除用户机构关系
        /// </summary>
        /// <param name="userIDs"></param>
        public void DeletebySysUserIds(List<Guid> userIDs)
        {
            this.Request("DeletebySysUserIds", userIDs);
        }

        public IQueryable<SysUserSysOrg> GetSysUserSysOrgBy(List<Guid> userIDs)
        {
            // The user ID list is the body. The received list is wrapped by AsQueryable, so later
            // LINQ runs in memory.
            return this.Request<List<SysUserSysOrg>>("GetSysUserSysOrgBy", userIDs).AsQueryable();
        }

        public void AddUsersToOrgs(List<Guid> userIDs, List<Guid> orgIDs)
        {
            // Both lists go in one body object under the keys userIDs and orgIDs. The value of the
            // AsQueryable call is discarded, so the method returns nothing.
            var param = new { userIDs = userIDs, orgIDs = orgIDs };
            Request("AddUsersToOrgs", param).AsQueryable();
        }
        #endregion
    }
}
