/*
 * Declares merged-receipt printing: a paged PrintMergeInfoModel list, a detail grid keyed by
 * house, pay order number and cost period, a print model with optional payer, and a DataSet
 * export.
 */
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using arvato.WebFrame.Infrastructure.Data;
using System.Data;
using System;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface IPrintMergeBusiness
    {
        DataGrid<PrintMergeInfoModel> GetDataSource(PrintMergeInfoModel model, QueryParameters paging);
        DataGrid<PrintMergeDetailModel> GetDataDetail(Guid HouseId, string PayorderNum, string CostPeriod);
        PrintMergeInfoReceiptModel GetPrintDataSource(Guid id, string payOrderNum, DateTime? amountDate, string costPeriod, string remark, string payer = null);
        DataSet GetExportDataSource(PrintMergeInfoModel model);
    }
}
