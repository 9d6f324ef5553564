/*
 * Declares log access over ICommonRepository<SysLog>, adding a paged grid that takes a SysLogModel
 * as its filter.
 */
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model.SystemSetting;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface ISysLogBusiness : ICommonRepository<SysLog>
    {
        DataGrid<SysLogModel> GetDataSource(SysLogModel model, arvato.WebFrame.Infrastructure.Data.QueryParameters paging);
    }
}
