/*
 * Declares user-org link access over ICommonRepository<SysUserSysOrg>: deletion by user or link
 * ids, link lookups, and adding users to orgs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.System;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface ISysUserSysOrgBusiness : ICommonRepository<SysUserSysOrg>
    {
        void DeletebySysUserIds(List<Guid> userIDs);

        SysUserSysOrg GetSysUserSysOrgBy(Guid SysOrgId, Guid SysUserId);

        void DeleteByIDs(List<Guid> ids);

        /// <summary>
        /// This overload returns a query over many users' links instead of one link.
        /// </summary>
        IQueryable<SysUserSysOrg> GetSysUserSysOrgBy(List<Guid> userIDs);

        void AddUsersToOrgs(List<Guid> userIDs, List<Guid> orgIDs);
    }
}
