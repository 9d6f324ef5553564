/*
 * Relays refund history listings, statistics and export, house lookups, checks and refund creation
 * to a remote service through the inherited Request helper, with one action name per method.
 * Listing and creation methods wrap their arguments in anonymous objects, whose property names
 * become the body's field names. Scalar ids, state and method id values travel in the action
 * string's query part. The creation methods hand back the bool and string pair that Request
 * returns.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using Newtonsoft.Json;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using arvato.WebFrame.Infrastructure.Unity;
using System.Data;

namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    /// <summary>
    /// 退费历史数据访问类
    /// </summary>
    [Regist(Type = typeof(IRefundHistoryBusiness))]
    public class RefundHistoryBusiness : CommonRepository<RefundHistory>, IRefundHistoryBusiness
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public RefundHistoryBusiness() : base() { this.ClassName = "RefundHistoryBusiness"; }

        #region 分页查询
        /// <summary>
        /// The id goes in the body under the property name ID, matching the parameter's casing,
        /// together with paging.
        /// </summary>
        public DataGrid<RefundModel> GetDataSource(Guid ID, QueryParameters paging)
        {
            return Request<DataGrid<RefundModel>>("GetDataSource", new { ID, paging });
        }

        /// <summary>
        /// 退款统计分页查询
        /// </summary>
        /// <param name="model">退款统计的查询实体</param>
        /// <param name="paging">分页参数</param>
        /// <returns>退款统计数据条目</returns>
        public DataGrid<RefundInfoModel> GetDataSourceR(RefundInfoModel model, QueryParameters paging)
        {
            // The action name differs from GetDataSource only by its R suffix, so the two queries
            // reach separate actions even though they send the same kind of body.
            return Request<DataGrid<RefundInfoModel>>("GetDataSourceR", new { model, paging });
        }

        #endregion

        #region 退款统计导出

        /// <summary>
        /// 导出退款统计结果
        /// </summary>
        public DataSet GetExportDataSourceR(RefundInfoModel model)
        {
            // The filter model is the body by itself, with no paging, so the whole export result
            // comes back as one DataSet.
            return Request<DataSet>("GetExportDataSourceR", model);
        }
        #endregion

        #region 根据房屋查找退款历史
        //房屋缴费信息查找退款清单的费项
        /// <summary>
        /// 根据房屋id查找退款历史
        /// </summary>
        public DataGrid<RefundModel> GetPayByHouseId(Guid houseId, QueryParameters paging)
        {
            // houseId and paging travel in the body, unlike the Guid lookups below, which put the
            // id in the query string.
            return Request<DataGrid<RefundModel>>("GetPayByHouseId", new { houseId, paging });
        }
        #endregion

        #region 作废、修改退款记录
        //作废或修改退款检查
        public bool CheckRefund(int state, Guid ID)
        {
            // state is written as a decimal integer and ID as a hyphenated Guid. For example,
            // state 2 gives text beginning CheckRefund?state=2&ID=.
            return Request<bool>(string.Format("CheckRefund?state={0}&ID={1}", state, ID));
        }
        #endregion

        #region 产生冲销退款记录

        /// <summary>
        /// 根据付款ID查询退款历史记录
        /// </summary>
        /// <param name="Id">缴费ID</param>
        public List<RefundHistory> GetRefundHistoryByPayId(Guid Id)
        {
            // The payment id goes under the query key Id, and the result is a list, so several
            // history rows can come back for one payment.
            return Request<List<RefundHistory>>(string.Format("GetRefundHistoryByPayId?Id={0}", Id));
        }

        /// <summary>
        /// 生成冲销退款历史
        /// </summary>
        public void HedgingCreate(RefundHistory dto, Guid methodid)
        {
            // methodid travels in the query string while the history record is the body, so both
            // reach the service in one call.
            Request(string.Format("HedgingCreate?methodid={0}", methodid), dto);
        }

        #endregion

        #region 退款支付方式调用

        /// <summary>
        /// 添加退款-预缴可退
        /// </summary>
        /// <param name="payment">退款实体</param>
        public KeyValuePair<bool, string> CreateBusiness(PaymentRecordModel payment)
        {
            // The payment is wrapped as a property named payment rather than sent as the bare
            // body.
            return Request<KeyValuePair<bool, string>>("CreateBusiness", new { payment });
        }

        /// <summary>
        /// 添加退款-预缴可退(房屋调整退款)
        /// </summary>
        /// <param name="payment">退款实体</param>
        public KeyValuePair<bool, string> AbjustCreateBusiness(PaymentRecordModel payment)
        {
            // Uses the same body shape as CreateBusiness; only the action name selects this
            // variant.
            return Request<KeyValuePair<bool, string>>("AbjustCreateBusiness", new { payment });
        }

        /// <summary>
        /// Sends the POS model under the property name pos and returns the pair that Request
        /// yields, unchanged.
        /// </summary>
        public KeyValuePair<bool, string> Refund_Pos(PaymentRecordModelPos pos)
        {
            return Request<KeyValuePair<bool, string>>("Refund_Pos", new { pos });
        }

        #endregion
    }
}
