/*
 * Adds to the UrgePayTemplet repository deletion by a list of ids and a paged grid in which
 * UrgePayTempletModel is both the filter and the row type.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    public interface IUrgePayTempletBusiness : ICommonRepository<UrgePayTemplet>
    {
        void DeleteByIds(List<Guid> ids);

        DataGrid<UrgePayTempletModel> GetDataSource(UrgePayTempletModel model, QueryParameters paging);
    }
}
