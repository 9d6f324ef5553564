/*
 * Sends custom-organization calls to the remote API through the inherited Request. The tree comes
 * back as a typed SysCustomOrg list, while DeleteByIds posts the id list as the body and discards
 * whatever Request returns.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.RemotingBusiness.System
{
    [Regist(Type = typeof(ISysCustomOrgBusiness))]
    public class SysCustomOrgBusiness : CommonRepository<SysCustomOrg>, ISysCustomOrgBusiness
    {
        public SysCustomOrgBusiness()
        {
            ClassName = "SysCustomOrgBusiness";
        }

        public List<SysCustomOrg> GetSysCustiomOrgTree()
        {
            return Request<List<SysCustomOrg>>("GetSysCustiomOrgTree");
        }

        public void DeleteByIds(List<Guid> ids)
        {
            Request("DeleteByIds", ids);
        }
    }
}
