/*
 * Passes receipt operations on MF_Receipt to the remote side through the inherited Request method.
 * The operations cover the full list, paged and export queries, receipt lines by number, saving,
 * and date-range selection with matching write-back. SelectAllReceipt pairs with WritebackReceipt,
 * and SelectAllReceiptPrepayment with WritebackReceiptPrepayment, by element type. Each write-back
 * sends its list as the payload and the success flag in the query string.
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
    [Regist(Type = typeof(IReceiptBusiness))]
    public class ReceiptBusiness : CommonRepository<MF_Receipt>, IReceiptBusiness
    {
        public ReceiptBusiness()
        {
            this.ClassName = "ReceiptBusiness";
        }
        public IQueryable<MF_Receipt> BaseAllNotDeleted()
        {
            // AsQueryable wraps the downloaded list, so any LINQ a caller adds runs in memory, not
            // remotely.
            return base.Request<List<MF_Receipt>>("BaseAllNotDeleted").AsQueryable();
        }

        public DataGrid<ReceiptDatatModel> GetDataSource(ReceiptDatatModel model, QueryParameters paging)
        {
            var transParam = new
            {
                model = model,
                paging = paging
            };
            return base.Request<DataGrid<ReceiptDatatModel>>("GetDataSource", transParam);
        }

        /// <summary>
        /// Unlike GetDataSource, the export takes no paging and returns every matching row as one
        /// list.
        /// </summary>
        public List<ReceiptDatatModel> GetExportDataSource(ReceiptDatatModel model)
        {
            return base.Request<List<ReceiptDatatModel>>("GetExportDataSource", model);
        }

        public List<TF_Receipt> GetTFReceiptByNo(string No)
        {
            return base.Request<List<TF_Receipt>>(string.Format("GetTFReceiptByNo?No={0}", No));
        }

        public void CreateData(ReceiptSaveModel saveModels)
        {
            Request("CreateData", saveModels);
        }

        public List<ReceiptRequest> SelectAllReceipt(DateTime start, DateTime end)
        {
            // Both dates are formatted by string.Format using the current thread culture. The
            // query text therefore changes with that culture, and the range is not checked here.
            return base.Request<List<ReceiptRequest>>(String.Format("SelectAllReceipt?start={0}&end={1}", start,end));
        }

        public List<PrepaymentDebtRequest> SelectAllReceiptPrepayment(DateTime start, DateTime end)
        {
            return base.Request<List<PrepaymentDebtRequest>>(String.Format("SelectAllReceiptPrepayment?start={0}&end={1}", start,end));
        }

        public void WritebackReceipt(List<ReceiptRequest> list, bool IsSuccess)
        {
            // For example, false gives "WritebackReceipt?IsSuccess=False", with the list sent as
            // the payload.
            base.Request(String.Format("WritebackReceipt?IsSuccess={0}", IsSuccess), list);
        }

        public void WritebackReceiptPrepayment(List<PrepaymentDebtRequest> list, bool IsSuccess)
        {
            base.Request(String.Format("WritebackReceiptPrepayment?IsSuccess={0}", IsSuccess), list);
        }
    }
}
