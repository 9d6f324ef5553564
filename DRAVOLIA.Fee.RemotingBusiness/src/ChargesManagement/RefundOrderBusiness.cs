/*
 * Passes refund order work to a remote service through the inherited Request helper: paged and
 * keyed lookups, detail and income reads by refund number, creation, and state updates. Lookups by
 * number or id put the value into the action's query string with string.Format. Bodies are either
 * the model itself, an anonymous model-and-paging pair, or an explicit null.
 * SelectAllRefundOrderInfo fetches requests for a time window, and UpdateFundOrderState and
 * WritebackRefundOrderInfo send state or outcome values back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Data;
using Newtonsoft.Json;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Model.ReceivableManagement;

namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    /// <summary>
    /// 退款单数据访问类
    /// </summary>
    [Regist(Type = typeof(IRefundOrderBusiness))]
    public class RefundOrderBusiness : CommonRepository<MF_RefundOrder>, IRefundOrderBusiness
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public RefundOrderBusiness()
            : base()
        {
            // Sets the inherited ClassName before any Request call in this class can run.
            this.ClassName = "RefundOrderBusiness";
        }

        #region 基类虚方法
        /// <summary>
        /// 基类虚方法
        /// </summary>
        public IQueryable<MF_RefundOrder> BaseAllNotDeleted()
        {
            // Fetches the full list and wraps it with AsQueryable, so further LINQ on the result
            // runs in memory. A null list would make AsQueryable throw.
            return Request<List<MF_RefundOrder>>("BaseAllNotDeleted").AsQueryable();
        }
        #endregion

        public DataGrid<RefundOrderModel> GetDataSource(RefundOrderModel model, QueryParameters paging)
        {
            // The body carries the properties model and paging. Rows come back typed as
            // RefundOrderModel, not the MF_RefundOrder entity the class is built on.
            return Request<DataGrid<RefundOrderModel>>("GetDataSource", new { model, paging });
        }

        /// <summary>
        /// 根据退款单编号查找退款单明细表
        /// </summary>
        /// <param name="refundNo">退款单编号</param>
        /// <returns>退款单明细表</returns>
        public List<TF_RefundOrder> GetListTF_RefundOrderByNo(string refundNo)
        {
            // The refund number is sent under the query key No, not refundNo.
            return Request<List<TF_RefundOrder>>(string.Format("GetListTF_RefundOrderByNo?No={0}", refundNo));
        }

        /// <summary>
        /// 根据退款单Id查找退款单
        /// </summary>
        /// <param name="id">退款单Id</param>
        /// <returns>退款单实体</returns>
        public RefundOrderModel GetRefundOrderModelModelById(Guid id)
        {
            // Returns a RefundOrderModel rather than the MF_RefundOrder entity.
            return Request<RefundOrderModel>(string.Format("GetRefundOrderModelModelById?id={0}", id));
        }

        /// <summary>
        /// 根据退款单编号查找收款单信息
        /// </summary>
        /// <param name="refundNo">退款单编号</param>
        /// <returns>收款单</returns>
        public List<IncomeInfoRefundOrderModel> GetIncomeInfoRefundOrderByNo(string refundNo)
        {
            // Keyed by No, the same key the detail lookup uses.
            return Request<List<IncomeInfoRefundOrderModel>>(string.Format("GetIncomeInfoRefundOrderByNo?No={0}", refundNo));
        }

        /// <summary>
        /// 新增退款单
        /// </summary>
        /// <param name="refundOrderModel">RefundOrder ModelEntity</param>
        public void CreateRefundOrder(RefundOrderSaveModel refundOrderModel)
        {
            // The save model itself is the body.
            Request("CreateRefundOrder", refundOrderModel);
        }

        /// <summary>
        /// 查询所有退款单表中审核通过还未同步的请求信息
        /// </summary>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <returns>退款单请求</returns>
        public List<RefundOrderRequest> SelectAllRefundOrderInfo(DateTime start, DateTime end)
        {
            // string.Format renders both DateTime values with the current culture's pattern, so
            // the query text depends on that culture. The body is passed explicitly as null.
            return Request<List<RefundOrderRequest>>(string.Format("SelectAllRefundOrderInfo?start={0}&end={1}", start, end), null);
        }

        /// <summary>
        /// 根据退款单编号更新状态
        /// （现行）
        /// </summary>
        /// <param name="refundNo">退款单编号</param>
        /// <param name="state">状态</param>
        public void UpdateFundOrderState(string refundNo, string state)
        {
            // Both values go in the query string, under the keys No and state, and the body is
            // null.
            Request(string.Format("UpdateFundOrderState?No={0}&state={1}", refundNo, state), null);
        }

        public void WritebackRefundOrderInfo(List<RefundOrderRequest> listFundNo, bool IsSuccess)
        {
            // IsSuccess is formatted as True or False in the query string, and the whole list is
            // the body, so one call sends a single outcome for every listed request.
            Request(string.Format("WritebackRefundOrderInfo?IsSuccess={0}", IsSuccess), listFundNo);
        }
    }

}
