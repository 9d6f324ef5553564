/*
 * Declares org-village link access over ICommonRepository<SysOrgVillage>, adding bulk deletion by
 * ids.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.System;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface ISysOrgVillageBusiness : ICommonRepository<SysOrgVillage>
    {
        void Delete(List<Guid> ids);
    }
}
