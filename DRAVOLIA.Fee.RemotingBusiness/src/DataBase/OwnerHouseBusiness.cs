/*
 * Client-side owner–house operations that run no logic locally: each method forwards its arguments
 * to the Request method inherited from CommonRepository<OwnerHouse>. The action name is either a
 * plain string or one built with string.Format to carry a query string. Arguments travel as a
 * single payload object, as an anonymous object bundling several values, or not at all. Typed
 * results are returned straight from Request<T>. The constructor sets ClassName to the class's own
 * name, and that is the only state this class sets.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model.DataBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IOwnerHouseBusiness))]
    public class OwnerHouseBusiness : CommonRepository<OwnerHouse>, IOwnerHouseBusiness
    {
        public OwnerHouseBusiness()
        {
            this.ClassName = "OwnerHouseBusiness";
        }
        public void BatchPushOwnerHouse(List<Guid> OwnerHouseIds)
        {
            var OwnerHouse = Request("BatchPushOwnerHouse", OwnerHouseIds).AsQueryable();
        }

        public void PushAllOwnerHouse()
        {
            Request("PushAllOwnerHouse");
        }
        public void Delete(List<Guid> ids)
        {
            Request("DeleteByIds", ids);
        }
        /// <summary>
        /// The anonymous object's property names are taken from the variable names, so renaming
        /// ownerId or paging also renames the fields in the payload.
        /// </summary>
        public DataGrid<HouseInfoModel> GetDataSource(Guid ownerId, arvato.WebFrame.Infrastructure.Data.QueryParameters paging)
        {
            return this.Request<DataGrid<HouseInfoModel>>("GetDataSource", new { ownerId, paging });
        }
        public void Execute()
        {
            Request("Execute");
        }

        public List<Guid?> GetOwnerIds(Guid houseId)
        {
            // houseId is sent twice: in the query string, in Guid's default hyphenated
            // 36-character form, and again as the payload object.
            return this.Request<List<Guid?>>(string.Format("GetOwnerIds?houseId={0}", houseId), houseId);
        }

        public int GetCountByOwner(Guid ownerId)
        {
            // Only the query string carries data here, since no payload is passed, and the count
            // comes back as returned by Request<int>.
            return Request<int>(string.Format("GetCountByOwner?ownerId={0}", ownerId));
        }

        public Owner GetOwnerNameByHouseId(Guid houseId)
        {
            return Request<Owner>(string.Format("GetOwnerNameByHouseId?houseId={0}", houseId));
        }

        public bool CheckOwnerHouse(List<Guid> owners)
        {
            return Request<bool>("CheckOwnerHouse", owners);
        }

        public DataGrid<OwnerHouseRelationModel> GetOwnerHouseDataSource(OwnerHouseRelationModel model,
            arvato.WebFrame.Infrastructure.Data.QueryParameters paging)
        {
            // Like GetDataSource, this bundles the filter model and the paging into one anonymous
            // object whose fields are named model and paging.
            return this.Request<DataGrid<OwnerHouseRelationModel>>("GetOwnerHouseDataSource", new { model, paging });
        }

        public List<OwnerHouseRelationModel> GetOwnerHouseExportDataSource(OwnerHouseRelationModel model)
        {
            return this.Request<List<OwnerHouseRelationModel>>("GetOwnerHouseExportDataSource", model);
        }

        public void DeleteByHouseIds(List<Guid> houseIds)
        {
            this.Request("DeleteByHouseIds", houseIds);
        }
    }
}
