/*
 * Adds to the LogReturnDishItemInfo repository one filter model used two ways, as a paged grid and
 * as an unpaged export list, both with LogReturnDishInfoSelectModel rows.
 */
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Log;
using DRAVOLIA.Fee.Model.DataBase;


namespace DRAVOLIA.Fee.IBusiness.Log
{
    public interface ILogReturnDishItemInfoBusiness : ICommonRepository<LogReturnDishItemInfo>
    {
        DataGrid<LogReturnDishInfoSelectModel> GetDataSource(LogReturnDishInfoWhereModel model, QueryParameters paging);
        List<LogReturnDishInfoSelectModel> GetExportDataSource(LogReturnDishInfoWhereModel model);
    }
}
