/*
 * Payment reminder template client that deletes templates by id and reads a paged grid of them.
 * Both calls go through Request from CommonRepository<UrgePayTemplet> after the constructor sets
 * ClassName.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IUrgePayTempletBusiness))]
    public class UrgePayTempletBusiness : CommonRepository<UrgePayTemplet>, IUrgePayTempletBusiness
    {
        public UrgePayTempletBusiness()
        {
            this.ClassName = "UrgePayTempletBusiness";
        }
        public void DeleteByIds(List<Guid> ids)
        {
            Request("DeleteByIds", ids);
        }

        public DataGrid<UrgePayTempletModel> GetDataSource(UrgePayTempletModel model, arvato.WebFrame.Infrastructure.Data.QueryParameters paging)
        {
            // The filter model and paging are bundled into one anonymous object whose fields are
            // named model and paging, after the variables.
            return this.Request<DataGrid<UrgePayTempletModel>>("GetDataSource", new { model, paging });
        }
    }
}
