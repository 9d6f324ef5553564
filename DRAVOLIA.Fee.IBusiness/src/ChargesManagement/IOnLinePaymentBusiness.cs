/*
 * Declares the online payment queries. Two grids are filtered by an OnLinePaymentInfoBase: a paged
 * list and an unpaged detail. The interface also offers a merged receipt model for printing, five
 * DicItem option lists, and a DataSet export that takes the same filter type.
 */
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using arvato.WebFrame.Infrastructure.Data;
using System;
using System.Collections.Generic;
using System.Data;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface IOnLinePaymentBusiness
    {
        DataGrid<OnLinePaymentInfoModel> GetDataSource(OnLinePaymentInfoBase model, QueryParameters paging);
        DataGrid<OnLinePaymentDetailModel> GetDataDeatail(OnLinePaymentInfoBase model);
        /// <summary>
        /// payer and paymethod default to null, so callers may leave them out.
        /// </summary>
        PrintMergeInfoReceiptModel GetPrintDataSource(Guid id, string payOrderNum, DateTime? amountDate, string costPeriod, string remark, string payer = null, string paymethod = null);
        List<DicItem> GetPayMethodList();
        List<DicItem> GetPayChannelList();
        List<DicItem> GetSFYPayChannelList();
        List<DicItem> GetCheckInList();
        List<DicItem> GetTicketList();
        DataSet GetExportDataSource(OnLinePaymentInfoBase model);
    }
}
