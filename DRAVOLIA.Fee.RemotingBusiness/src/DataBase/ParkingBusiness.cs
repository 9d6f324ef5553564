/*
 * Parking client whose methods hand each operation to the inherited Request call, identified by an
 * action name. The constructor sets ClassName to this class's name. Most methods pass their
 * arguments as payload objects. CheckParkingNo instead puts both values into the query string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model.DataBase;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IParkingBusiness))]
    public class ParkingBusiness : CommonRepository<Parking>, IParkingBusiness
    {
        public ParkingBusiness()
        {
            this.ClassName = "ParkingBusiness";
        }

        /// <summary>
        /// The not-deleted list comes back in one request, and AsQueryable wraps that in-memory
        /// List, so any Where or Select a caller adds runs locally over the fetched rows.
        /// </summary>
        public IQueryable<Parking> BaseAllNotDeleted()
        {
            return
                Request<List<Parking>>("BaseAllNotDeleted")
                    .AsQueryable();
        }

        public void AutoPushParkings()
        {
            Request("AutoPushParkings");
        }
        public void DeleteByIds(List<Guid> ids)
        {
            Request("DeleteByIds", ids);
        }

        public DataGrid<ParkingInfoModel> GetDataSource(Parking model, QueryParameters paging)
        {
            // The entity used as a filter and the paging travel together as an anonymous object
            // with fields named model and paging.
            return this.Request<DataGrid<ParkingInfoModel>>("GetDataSource", new { model, paging });
        }

        public void Execute()
        {
            Request("Execute");
        }

        public bool CheckParkingNo(string parkingNo, Guid villageId)
        {
            // parkingNo is escaped as query data before it is inserted.
            return Request<bool>(string.Format("CheckParkingNo?parkingNo={0}&villageId={1}", HttpUtility.UrlEncode(parkingNo), villageId));
        }
    }
}
