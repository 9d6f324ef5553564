/*
 * Prepayment client that turns each call into a Request on the inherited
 * CommonRepository<PrepaymentInfo>. The login name, models and paging are bundled into anonymous
 * objects, while house ids go into query strings. The list result of GetDataSourceDetails is
 * turned into an IQueryable on the local side. The constructor sets ClassName before any method
 * runs.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Model.DataBase;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IPrepaymentInfoBusiness))]
    public class PrepaymentInfoBusiness : CommonRepository<PrepaymentInfo>, IPrepaymentInfoBusiness
    {
        public PrepaymentInfoBusiness()
        {
            this.ClassName = "PrepaymentInfoBusiness";
        }

        public DataGrid<PrepaymentInfoModel> GetDataSource(string loginName, PrepaymentInfoModel model, QueryParameters paging)
        {
            return this.Request<DataGrid<PrepaymentInfoModel>>("GetDataSource", new { loginName, model, paging });
        }
        /// <summary>
        /// The anonymous object lists _loginName, _prepaymentInfoModel, then _preInfoId, unlike the
        /// parameter order, and keeps the parameter names, underscores included, as its field
        /// names.
        /// </summary>
        public PrepaymentInfoModel GetPrepaymentInfoModelByModel(string _loginName, Guid _preInfoId, PrepaymentInfoModel _prepaymentInfoModel)
        {
            return this.Request<PrepaymentInfoModel>("GetPrepaymentInfoModelByModel", new { _loginName,_prepaymentInfoModel,_preInfoId}); 
        }

        public PrepaymentInfoModel GetPrepaymentInfoModelByPreInId(string _loginName, Guid preInId, PrepaymentInfoModel _prepaymentInfoModel)
        {
            // Same shape as GetPrepaymentInfoModelByModel except that the id field is named
            // preInId, taken from this method's parameter name.
            return this.Request<PrepaymentInfoModel>("GetPrepaymentInfoModelByPreInId", new { _loginName, _prepaymentInfoModel, preInId }); 
        }
        public string GetExportDataSource(PrepaymentInfoModel prepaymentInfoModel)
        {
            return this.Request<string>("GetExportDataSource",prepaymentInfoModel);
        }
        public IQueryable<PrepaymentDetailModel> GetDataSourceDetails(Guid houseID,PrepaymentDetailModel prepaymentDetailModel)
        {
            // houseID is appended to the action name by string concatenation while
            // prepaymentDetailModel is the payload. AsQueryable wraps the returned List, so later
            // LINQ runs in memory.
            return this.Request<List<PrepaymentDetailModel>>("GetDataSourceDetails?houseID="+houseID, prepaymentDetailModel).AsQueryable();
        }

        public PrepaymentInfo GetPrepaymentInfoByHouseId(Guid houseId)
        {
            return Request<PrepaymentInfo>(string.Format("GetPrepaymentInfoByHouseId?houseId={0}",houseId));
        }

        public void PrepayReAssigned(PrepayReAssignedRequst prepayReAssignedRequst)
        {
            // The request object is forwarded unchanged, and any result Request produces is not
            // returned to the caller.
            Request("PrepayReAssigned", prepayReAssignedRequst); 
        }
    }
}
