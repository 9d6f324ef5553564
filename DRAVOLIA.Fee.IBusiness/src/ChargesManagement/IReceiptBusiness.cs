/*
 * Declares receipt services for MF_Receipt headers. It provides a base queryable, paged and
 * exported ReceiptDatatModel lists, TF_Receipt lines by number, and creation from a
 * ReceiptSaveModel. Two select and write-back pairs work over a date range. Each write-back takes
 * a list of the same request type its select returns, plus an IsSuccess flag.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Model.Charges;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Charges;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface IReceiptBusiness : ICommonRepository<MF_Receipt>
    {
         IQueryable<MF_Receipt> BaseAllNotDeleted();
        DataGrid<ReceiptDatatModel> GetDataSource(ReceiptDatatModel model, QueryParameters paging);
        List<ReceiptDatatModel> GetExportDataSource(ReceiptDatatModel model);
        List<TF_Receipt> GetTFReceiptByNo(string No);
        void CreateData(ReceiptSaveModel saveModels);
        List<ReceiptRequest> SelectAllReceipt(DateTime start, DateTime end);
        void WritebackReceipt(List<ReceiptRequest> list, bool IsSuccess);

        List<PrepaymentDebtRequest> SelectAllReceiptPrepayment(DateTime start, DateTime end);
        void WritebackReceiptPrepayment(List<PrepaymentDebtRequest> list, bool IsSuccess);
    }
}
