using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using System.Linq.Expressions;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Model.RdlcModels;

namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    /// <summary>
    /// 运营平台-查询列表-收费列表信息 业务层

    /// </summary>
    [RegistAttribute(Type = typeof(IIncomeInfoBusiness))]
    public class IncomeInfoBusiness : CommonRepository<IncomeInfo>, IIncomeInfoBusiness
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public IncomeInfoBusiness()
        {
            // This name picks the remote service for every call in this class.
            ClassName = "IncomeInfoBusiness";
        }

        #region 查询
        /// <summary>
        /// 运营平台-查询列表-收费列表信息 查询
        /// 非特殊情况不重写
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <param name="paging">分页和排序</param>
        /// <returns></returns>
        public DataGrid<IncomeInfoModel> GetDataSource(IncomeInfoModel model, QueryParameters paging)
        {
            // The member names "model" and "paging" in this object form the request format that
            // the remote side binds on.
            return Request<DataGrid<IncomeInfoModel>>("GetDataSource", new { model, paging });
        }
        #endregion

        #region 查询

        /// <summary>
        /// 运营平台-查询列表-收费列表信息 查询(押金)
        /// 非特殊情况不重写
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <param name="paging">分页和排序</param>
        /// <returns></returns>
        public DataGrid<IncomeInfoDespositModel> GetDataSourceDeposit(IncomeInfoDespositModel model, QueryParameters paging)
        {
            // The deposit query uses the same model/paging layout but calls a separate remote
            // operation.
            return Request<DataGrid<IncomeInfoDespositModel>>("GetDataSourceDeposit", new { model, paging });
        }
        #endregion

        #region 查询

        /// <summary>
        /// 运营平台-查询列表-收费列表信息 查询(转帐待确认)
        /// 非特殊情况不重写
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <param name="paging">分页和排序</param>
        /// <returns></returns>
        public DataGrid<IncomeInfoTransFerConfirModel> GetDataSourceTransFerConfir(IncomeInfoTransFerConfirModel model, QueryParameters paging)
        {
            // The operation name keeps its own spelling, "TransFerConfir", and it must match the
            // remote side.
            return Request<DataGrid<IncomeInfoTransFerConfirModel>>("GetDataSourceTransFerConfir", new { model, paging });
        }
        #endregion

        #region 查询 待退清单

        /// <summary>
        /// 运营平台-查询列表-收费列表信息 查询
        /// 非特殊情况不重写
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <param name="paging">分页和排序</param>
        /// <returns></returns>
        public DataGrid<IncomeInfoRefundOrderModel> GetDataSourceReundOrder(IncomeInfoRefundOrderModel model, QueryParameters paging)
        {
            // The operation name "GetDataSourceReundOrder" is spelled this way to match the remote
            // operation, so it must stay as it is.
            return Request<DataGrid<IncomeInfoRefundOrderModel>>("GetDataSourceReundOrder", new { model, paging });
        }
        #endregion

        #region 查询(调整记录)
        /// <summary>
        /// 运营平台-查询列表-收费列表信息 查询(调整记录)
        /// 非特殊情况不重写
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <param name="paging">分页和排序</param>
        /// <returns></returns>
        public DataGrid<IncomeInfoCorrectionListModel> GetDataSourceCorrectionList(IncomeInfoCorrectionListModel model, QueryParameters paging)
        {
            return Request<DataGrid<IncomeInfoCorrectionListModel>>("GetDataSourceCorrectionList", new { model, paging });
        }
        #endregion

        #region 查询(差异处理调单)
        /// <summary>
        /// 运营平台-查询列表-收费列表信息 查询(差异处理调单)

        /// </summary>
        /// <param name="model">查询条件</param>
        /// <param name="paging">分页和排序</param>
        /// <returns></returns>
        public DataGrid<AbjustMentModel> GetDataSourceAbjustMent(AbjustMentModel model, QueryParameters paging)
        {
            return Request<DataGrid<AbjustMentModel>>("GetDataSourceAbjustMent", new { model, paging });
        }
        #endregion

        #region 查询(催缴费单)
        /// <summary>
        /// 运营平台-查询列表-收费列表信息 查询(催缴费单)

        /// </summary>
        /// <param name="model">查询条件</param>
        /// <param name="paging">分页和排序</param>
        /// <returns></returns>
        public DataGrid<SMSSearchFeeModel> GetDataSourceSMSList(SMSSearchFeeModel model, QueryParameters paging)
        {
            return Request<DataGrid<SMSSearchFeeModel>>("GetDataSourceSMSList", new { model, paging });
        }
        #endregion

        #region 通过调单号查询差异处理调单列表详细
        /// <summary>
        /// 通过调单号查询差异处理调单列表详细

        /// </summary>
        /// <param name="id"></param>
        /// <param name="abjustNo"></param>
        /// <returns></returns>
        public List<TFAbjustMentModel> GetlistAbjustMent(Guid id, string abjustNo)
        {
            // The whole URL is built with string.Format and nothing is escaped, so an abjustNo
            // with & or = in it would break the query string.
            return Request<List<TFAbjustMentModel>>(string.Format("GetlistAbjustMent?id={0}&abjustNo={1}", id, abjustNo));
        }
        #endregion

        #region 通过调单号查询差异处理调单列表详细(创建使用)
        /// <summary>
        /// 通过调单号查询差异处理调单列表详细

        /// </summary>
        /// <param name="id"></param>
        /// <param name="bilNo"></param>
        /// <returns></returns>
        public List<TFAbjustMentModel> GetlistAbjustMentByBilNo(Guid id, string bilNo)
        {
            // This builds the URL the same way as GetlistAbjustMent, but the number goes under the
            // key "bilNo".
            return Request<List<TFAbjustMentModel>>(string.Format("GetlistAbjustMentByBilNo?id={0}&bilNo={1}", id, bilNo));
        }
        #endregion

        #region 查询导出数据

        /// <summary>
        /// 运营平台-查询列表-收费列表信息 查询导出数据
        /// 非特殊情况不重写
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <returns></returns>
        public DataSet GetExportDataSource(IncomeInfoModel model)
        {
            // The model is sent directly here, not wrapped in an anonymous object the way the
            // paged queries do it.
            return Request<DataSet>("GetExportDataSource", model);
        }

        #endregion
        #region 本地实时导出
        /// <summary>
        /// 获取导出数据
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <returns></returns>
        public string GetExportDataSourceByServer(IncomeInfoModel model)
        {
            // This returns a string from the server instead of a DataSet.
            return Request<string>("GetExportDataSourceByServer", model);
        }

        #endregion
        #region 小票打印
        /// <summary>
        /// 押金对账列表打印
        /// </summary>
        /// <param name="id"></param>
        /// <param name="AmountDate"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public List<ReceiptModel> GetPrintDataSource(Guid id,DateTime? AmountDate,string remark)
        {
            // A null AmountDate formats as an empty value. A set date uses the current culture's
            // DateTime format, and the remote side has to parse that format. The remark is
            // escaped.
            return Request<List<ReceiptModel>>(string.Format("GetPrintDataSource?id={0}&AmountDate={1}&remark={2}", id, AmountDate, HttpUtility.UrlEncode(remark)));
        }
        #endregion
    }
}
