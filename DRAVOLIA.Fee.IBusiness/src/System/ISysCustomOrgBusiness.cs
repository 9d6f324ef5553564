/*
 * Declares custom-org access over ICommonRepository<SysCustomOrg>, adding a tree fetch as a list
 * and bulk deletion by ids.
 */
using DRAVOLIA.Fee.Entity.System;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface ISysCustomOrgBusiness : ICommonRepository<SysCustomOrg>
    {
        List<SysCustomOrg> GetSysCustiomOrgTree();

        void DeleteByIds(List<Guid> ids);
    }
}
