/*
 * Sends dish-up log checks, paged queries and deletes through the Request method inherited from
 * CommonRepository<DishUpLog>, after the constructor names the class in ClassName.
 */
using System;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IDishUpLogBusiness))]
    public class DishUpLogBusiness : CommonRepository<DishUpLog>, IDishUpLogBusiness
    {
        public DishUpLogBusiness()
        {
            ClassName = "DishUpLogBusiness";
        }

        public bool CheckWorkState(Guid outDishId)
        {
            return Request<bool>(string.Format("CheckWorkState?outDishId={0}",outDishId));
        }

        public DataGrid<DishUpLogModel> GetDataSource(Guid id, QueryParameters paging)
        {
            // The anonymous object's members are named id and paging after the parameters.
            return Request<DataGrid<DishUpLogModel>>("GetDataSource", new { id, paging });
        }

        public void DeleteID(Guid id)
        {
            // The id goes in the operation string, and no result comes back to the caller.
            Request(string.Format("DeleteID?id={0}", id));
        }
    }
}
