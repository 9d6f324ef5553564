/*
 * Declares refund services on top of ICommonRepository for RefundHistory. It offers paged refund
 * grids by id or by house, a filtered refund list with DataSet export, and a check by int state
 * and id. Other members fetch refunds by payment id or create a reversal with a payment method id.
 * The refund operations report a success flag and a message as a KeyValuePair.
 */
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using arvato.WebFrame.Infrastructure.Data;
using System;
using System.Data;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface IRefundHistoryBusiness : ICommonRepository<RefundHistory>
    {
        DataGrid<RefundModel> GetDataSource(Guid ID, QueryParameters paging);
        DataGrid<RefundInfoModel> GetDataSourceR(RefundInfoModel model, QueryParameters paging);
        DataSet GetExportDataSourceR(RefundInfoModel model);
        DataGrid<RefundModel> GetPayByHouseId(Guid houseId, QueryParameters paging);
        bool CheckRefund(int state, Guid ID);
        List<RefundHistory> GetRefundHistoryByPayId(Guid Id);
        void HedgingCreate(RefundHistory dto, Guid methodid);
        /// <summary>
        /// 退款处理
        /// </summary>
        /// <param name="payment"></param>
        /// <returns></returns>
        KeyValuePair<bool, string> CreateBusiness(PaymentRecordModel payment);
        /// <summary>
        /// 实收调整退款
        /// </summary>
        /// <param name="payment"></param>
        /// <returns></returns>
        KeyValuePair<bool, string> AbjustCreateBusiness(PaymentRecordModel payment);
        /// <summary>
        /// POS refund takes a PaymentRecordModelPos instead of a PaymentRecordModel and returns the
        /// same success-and-message pair.
        /// </summary>
        KeyValuePair<bool, string> Refund_Pos(PaymentRecordModelPos pos);
    }
}
