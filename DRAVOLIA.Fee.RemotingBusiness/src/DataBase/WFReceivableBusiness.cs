/*
 * Receivable workflow records are listed through a single paged query sent via the inherited
 * Request call. It uses the same Model/Paging wrapper as the refund and late-fee workflow classes.
 */
using System;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Model.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using System.Data.SqlClient;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Entity.WF;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IWFReceivableBusiness))]
    public class WFReceivableBusiness : CommonRepository<WF_Receivable>, IWFReceivableBusiness
    {
        public WFReceivableBusiness()
        {
            this.ClassName = "WFReceivableBusiness";
        }

        /// <summary>
        /// QueryParameters is written fully qualified although its namespace is imported; it is the
        /// same type.
        /// </summary>
        public DataGrid<ProcessModel> GetDataSource(ProcessSelectModel model, arvato.WebFrame.Infrastructure.Data.QueryParameters paging)
        {
            var myRequestForm = new { Model = model, Paging = paging };
            return this.Request<DataGrid<ProcessModel>>("GetDataSource",myRequestForm);
        }
    }
}
