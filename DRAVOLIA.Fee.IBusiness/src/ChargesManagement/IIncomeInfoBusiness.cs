using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.Model.RdlcModels;
using arvato.WebFrame.Infrastructure.Data;
using System;
using System.Data;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    /// <summary>
    /// Contract for income records; besides the shared repository operations it adds paged queries
    /// for each income view, adjustment detail lookups, export and receipt print data.
    /// </summary>
    public interface IIncomeInfoBusiness : ICommonRepository<IncomeInfo>
    {
        /// <summary>
        /// Paged query over income records; the model carries the filter and paging carries page
        /// and sort settings.
        /// </summary>
        DataGrid<IncomeInfoModel> GetDataSource(IncomeInfoModel model, QueryParameters paging);
        /// <summary>
        /// 预缴款
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<IncomeInfoDespositModel> GetDataSourceDeposit(IncomeInfoDespositModel model, QueryParameters paging);
        /// <summary>
        /// 圈存转拨
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<IncomeInfoTransFerConfirModel> GetDataSourceTransFerConfir(IncomeInfoTransFerConfirModel model,
            QueryParameters paging);
        /// <summary>
        /// 退款
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<IncomeInfoRefundOrderModel> GetDataSourceReundOrder(IncomeInfoRefundOrderModel model,
            QueryParameters paging);

        /// <summary>
        /// 可编辑冲正列表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<IncomeInfoCorrectionListModel> GetDataSourceCorrectionList(IncomeInfoCorrectionListModel model,
                                                                            QueryParameters paging);

        /// <summary>
        /// Paged query over adjustment lists, filtered by the fields of the given model.
        /// </summary>
        DataGrid<AbjustMentModel> GetDataSourceAbjustMent(AbjustMentModel model, QueryParameters paging);

        /// <summary>
        /// 可编辑短信处理
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<SMSSearchFeeModel> GetDataSourceSMSList(SMSSearchFeeModel model, QueryParameters paging);


        /// <summary>
        /// 获取明细调整单信息
        /// </summary>
        /// <param name="id">摘要id</param>
        /// <param name="abjustNo">调整单号</param>
        /// <returns></returns>
        List<TFAbjustMentModel> GetlistAbjustMent(Guid id, string abjustNo);
        /// <summary>
        /// 获取明细调整单信息
        /// </summary>
        /// <param name="id">摘要id</param>
        /// <param name="bilNo">单号</param>
        /// <returns></returns>
        List<TFAbjustMentModel> GetlistAbjustMentByBilNo(Guid id, string bilNo);

        /// <summary>
        /// Exports the filtered income records as a DataSet, with the same filter model as the
        /// paged query but no paging.
        /// </summary>
        DataSet GetExportDataSource(IncomeInfoModel model);
        /// <summary>
        /// Server-side variant of the export; it returns a string rather than the data itself.
        /// </summary>
        string GetExportDataSourceByServer(IncomeInfoModel model);
        /// <summary>
        /// Builds receipt rows for one income record; a null AmountDate is allowed by the
        /// signature, and remark is passed through to the print data.
        /// </summary>
        List<ReceiptModel> GetPrintDataSource(Guid id, DateTime? AmountDate, string remark);
    }
}
