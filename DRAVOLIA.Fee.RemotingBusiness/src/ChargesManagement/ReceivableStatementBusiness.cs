/*
 * Forwards receivable-statement operations to a remote service with no local logic; each method
 * puts its arguments either in the query string or in a request body and returns what Request
 * deserialises. The constructor sets ClassName, which routes every call below.
 */
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model.Charges;
using System;
using System.Collections.Generic;
using System.Linq;


namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    /// <summary>
    /// Registered for IReceivableStatementBusiness; it forwards to the service named below.
    /// </summary>
    [Regist(Type = typeof(IReceivableStatementBusiness))]
    public class ReceivableStatementBusiness : CommonRepository<MF_ReceivableStatement>, IReceivableStatementBusiness
    {
        public ReceivableStatementBusiness()
        {
            // Must match the server-side service name, since every Request in this class is
            // addressed by it.
            this.ClassName = "ReceivableStatementBusiness";
        }


        public IQueryable<MF_ReceivableStatement> BaseAllNotDeleted()
        {
            // The full list is pulled before AsQueryable, so later queries filter the data
            // locally.
            return base.Request<List<MF_ReceivableStatement>>("BaseAllNotDeleted").AsQueryable();
        }

        public DataGrid<ReceivableDatatModel> GetDataSource(ReceivableDatatModel model, QueryParameters paging)
        { 
            // The property names model and paging become the body field names the server binds on.
            var transParam = new
            {
                model = model,
                paging = paging
            };
            return base.Request<DataGrid<ReceivableDatatModel>>("GetDataSource", transParam);
        }

        public List<TF_ReceivableStatement> GetTFReceivableStatementByNo(string No)
        {
            // The statement number travels in the query string rather than the body.
            return base.Request<List<TF_ReceivableStatement>>(string.Format("GetTFReceivableStatementByNo?No={0}", No));
        }

        public void CreateData(ReceivableStatementSaveModel saveModels)
        {
            Request("CreateData", saveModels);
        }

        public List<ReceivableStatementRequest> SelectAllReceipt(DateTime start, DateTime end)
        {
            // Dates are formatted with the current culture's pattern.
            return base.Request<List<ReceivableStatementRequest>>(String.Format("SelectAllReceipt?start={0}&end={1}", start,end));
        }

        public void WritebackReceipt(List<ReceivableStatementRequest> list, bool IsSuccess)
        {
            // IsSuccess goes in the query string while the list is the body, so one flag applies
            // to every record sent.
            base.Request(String.Format("WritebackReceipt?IsSuccess={0}", IsSuccess), list);
        }
    }
}
