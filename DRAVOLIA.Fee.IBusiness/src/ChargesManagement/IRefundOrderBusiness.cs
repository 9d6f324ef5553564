/*
 * Declares refund order services for MF_RefundOrder headers. Lines and IncomeInfoRefundOrderModel
 * rows are fetched by refund order number, and a model can be looked up by id. Creation uses a
 * RefundOrderSaveModel. A date-range select pairs with a write-back that takes a success flag.
 * State is updated by refund number, with the state passed as a string.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Model.Charges;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface IRefundOrderBusiness : ICommonRepository<MF_RefundOrder>
    {
        global::System.Linq.IQueryable<MF_RefundOrder> BaseAllNotDeleted();
        DataGrid<RefundOrderModel> GetDataSource(RefundOrderModel model, QueryParameters paging);
        List<TF_RefundOrder> GetListTF_RefundOrderByNo(string redundOrderNo);
        RefundOrderModel GetRefundOrderModelModelById(Guid id);
        List<IncomeInfoRefundOrderModel> GetIncomeInfoRefundOrderByNo(string redundOrderNo);
        void CreateRefundOrder(RefundOrderSaveModel refundOrderModel);
        List<RefundOrderRequest> SelectAllRefundOrderInfo(DateTime start, DateTime end);
        void WritebackRefundOrderInfo(List<RefundOrderRequest> listFundNo, bool IsSuccess);
        void UpdateFundOrderState(string refundNo, string state);
    }
}
