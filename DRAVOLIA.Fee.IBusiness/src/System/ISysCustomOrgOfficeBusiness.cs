/*
 * Declares the contract tying a custom org to SysOrg records: the SysOrg tree for one custom id, a
 * paged SysOrgModel grid filtered by SysCustomOrgModel, and bulk creation and deletion by id
 * lists.
 */
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model.SystemSetting;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface ISysCustomOrgOfficeBusiness : ICommonRepository<SysCustomOrgOffice>
    {
        List<SysOrg> GetSysCustiomOrgTree(Guid customId);

        DataGrid<SysOrgModel> GetDataSource(SysCustomOrgModel sysOrg, arvato.WebFrame.Infrastructure.Data.QueryParameters paging);

        void CreateList(Guid customId, List<Guid> orgIds);
        void DeleteByIds(List<Guid> ids);
    }
}
