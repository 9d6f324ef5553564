using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Model.RdlcModels;

namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    /// <summary>
    /// 线上收费类
    /// </summary>
    [RegistAttribute(Type = typeof(IOnLinePaymentBusiness))]
    public class OnLinePaymentBusiness : CommonRepository<IncomeInfo>, IOnLinePaymentBusiness
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public OnLinePaymentBusiness()
        {
            // This name picks the remote service for every call in this class.
            ClassName = "OnLinePaymentBusiness";
        }

        #region 查询
        /// <summary>
        ///  线上收费类 查询
        /// 非特殊情况不重写
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <param name="paging">分页和排序</param>
        /// <returns></returns>
        public DataGrid<OnLinePaymentInfoModel> GetDataSource(OnLinePaymentInfoBase model, QueryParameters paging)
        {
            // The query model is the base type, but rows come back as OnLinePaymentInfoModel.
            return Request<DataGrid<OnLinePaymentInfoModel>>("GetDataSource", new { model, paging });
        }
        #endregion

        #region 线上收费队列详细查询
        /// <summary>
        /// 线上收费队列详细查询
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public DataGrid<OnLinePaymentDetailModel> GetDataDeatail(OnLinePaymentInfoBase model)
        {
            // The model is wrapped as { model } with no paging, so the remote side reads it by the
            // name "model".
            return Request<DataGrid<OnLinePaymentDetailModel>>("GetDataDeatail",new{ model });
        }
        #endregion

        #region 查询导出数据

        /// <summary>
        /// 线上收费类 查询导出数据 
        /// 非特殊情况不重写
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <returns></returns>
        public DataSet GetExportDataSource(OnLinePaymentInfoBase model)
        {
            // Unlike the other exports, this one wraps the model as { model }, so the payload
            // shape is different.
            return Request<DataSet>("GetExportDataSource", new{ model});
        }

        #endregion

        #region 小票打印
        /// <summary>
        /// 小票打印
        /// </summary>
        /// <returns></returns>
        public PrintMergeInfoReceiptModel GetPrintDataSource(Guid id,string payOrderNum,DateTime? amountDate,string costPeriod,string remark,string payer=null,string paymethod=null)
        {
            // The text values are escaped into the URL; id and amountDate are formatted raw. Null
            // values become empty values, and the date uses the current culture's format.
            return Request<PrintMergeInfoReceiptModel>(string.Format("GetPrintDataSource?id={0}&payOrderNum={1}&amountDate={2}&costPeriod={3}&remark={4}&payer={5}&paymethod={6}", id, HttpUtility.UrlEncode(payOrderNum), amountDate, HttpUtility.UrlEncode(costPeriod), HttpUtility.UrlEncode(remark), HttpUtility.UrlEncode(payer), HttpUtility.UrlEncode(paymethod)));
        }
        #endregion

        #region 支付方式下拉框
        /// <summary>
        /// 支付方式下拉框
        /// </summary>
        /// <returns></returns>
        public List<DicItem> GetPayMethodList()
        {
            // These dropdown lists take no parameters, so each call fetches the full list from the
            // remote side.
            return Request<List<DicItem>>("GetPayMethodList");
        }
        #endregion

        #region 支付渠道下拉框（快币）
        /// <summary>
        /// 支付渠道下拉框

        /// </summary>
        /// <returns></returns>
        public List<DicItem> GetPayChannelList()
        {
            return Request<List<DicItem>>("GetPayChannelList");
        }
        #endregion

        #region 支付渠道下拉框（顺丰易）
        /// <summary>
        /// 支付渠道下拉框（顺丰易）

        /// </summary>
        /// <returns></returns>
        public List<DicItem> GetSFYPayChannelList()
        {
            return Request<List<DicItem>>("GetSFYPayChannelList");
        }
        #endregion

        #region 入住下拉框
        /// <summary>
        /// 入住下拉框
        /// </summary>
        /// <returns></returns>
        public List<DicItem> GetCheckInList()
        {
            return Request<List<DicItem>>("GetCheckInList");
        }
        #endregion

        #region 票据类型
        /// <summary>
        /// 票据类型
        /// </summary>
        /// <returns></returns>
        public List<DicItem> GetTicketList()
        {
            return Request<List<DicItem>>("GetTicketList");
        }
        #endregion
    }
}
