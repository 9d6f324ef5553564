/*
 * Forwards custom-organization office queries and changes to the remote API through the inherited
 * Request. The customId goes into the action's query string, while lists and query objects become
 * the request body.
 */
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model.DataBase;
using BriroVan;
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Model.SystemSetting;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.RemotingBusiness.System
{
    [Regist(Type = typeof(ISysCustomOrgOfficeBusiness))]
    public class SysCustomOrgOfficeBusiness : CommonRepository<SysCustomOrgOffice>, ISysCustomOrgOfficeBusiness
    {
        public SysCustomOrgOfficeBusiness()
        {
            ClassName = "SysCustomOrgOfficeBusiness";
        }

        public List<SysOrg> GetSysCustiomOrgTree(Guid customId)
        {
            return Request<List<SysOrg>>($"GetSysCustiomOrgTree?customId={customId}");
        }

        public DataGrid<SysOrgModel> GetDataSource(SysCustomOrgModel sysOrg, QueryParameters paging)
        {
            // Wraps both arguments in one anonymous object, so they are passed as a single
            // argument with member names sysOrg and paging.
            return Request<DataGrid<SysOrgModel>>("GetDataSource", new { sysOrg, paging });
        }


        public void CreateList(Guid customId, List<Guid> orgIds)
        {
            // customId rides in the query string and the org id list is the body; the reply is not
            // used.
            Request($"CreateList?customId={customId}", orgIds);
        }

        public void DeleteByIds(List<Guid> ids)
        {
            Request("DeleteByIds",ids);
        }
    }
}
