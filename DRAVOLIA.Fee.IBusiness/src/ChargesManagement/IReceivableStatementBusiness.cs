/*
 * Declares receivable statement services for MF_ReceivableStatement headers. They cover a base
 * queryable, a paged ReceivableDatatModel grid, TF_ReceivableStatement lines by number, and
 * creation from a save model. A date-range select is paired with a write-back that takes the
 * selected requests and an IsSuccess flag.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Model.Charges;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Charges;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface IReceivableStatementBusiness : ICommonRepository<MF_ReceivableStatement>
    {
        IQueryable<MF_ReceivableStatement> BaseAllNotDeleted();
        DataGrid<ReceivableDatatModel> GetDataSource(ReceivableDatatModel model, QueryParameters paging);
        List<TF_ReceivableStatement> GetTFReceivableStatementByNo(string No);
        void CreateData(ReceivableStatementSaveModel saveModels);
        List<ReceivableStatementRequest> SelectAllReceipt(DateTime start, DateTime end);
        void WritebackReceipt(List<ReceivableStatementRequest> list, bool IsSuccess);
    }
}
