/*
 * Commission payments are listed, exported, created and deleted by passing the arguments to the
 * inherited Request call, one action per method, named after it. Each method returns the typed
 * result of its call as is, with no local checks.
 */
using System;
using System.Data;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.Commission;
using DRAVOLIA.Fee.IBusiness;
using arvato.WebFrame.Infrastructure.Data;
using System.Data.SqlClient;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Commission;
using Newtonsoft.Json;
using DRAVOLIA.Fee.Entity.Commission;

namespace DRAVOLIA.Fee.RemotingBusiness.Commission
{
    /// <summary>
    /// 提成发放业务类
    /// </summary>
    [Regist(Type = typeof(ICommissionPaymentBusiness))]
    public class CommissionPaymentBusiness : CommonRepository<CommissionPayment>, ICommissionPaymentBusiness
    {
        public CommissionPaymentBusiness()
        {
            // Assigned in the constructor so ClassName is in place before any method of this
            // instance sends a request.
            this.ClassName = "CommissionPaymentBusiness";
        }

        /// <summary>
        /// 数据源
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <param name="paging">分页条件</param>
        /// <returns>列表</returns>
        public DataGrid<CommissionPaymentModel> GetDataSource(CommissionPaymentModel model, QueryParameters paging = null)
        {
            // Passing no paging sends Paging as null inside the same Model/Paging wrapper.
            return this.Request<DataGrid<CommissionPaymentModel>> ("GetDataSource", new { Model = model, Paging = paging });
        }

        /// <summary>
        /// 获取导出数据源
        /// </summary>
        /// <param name="model">搜索条件实体</param>
        /// <returns>导出数据源</returns>
        public DataSet GetExportDataSource(CommissionPaymentModel model)
        {
            return this.Request<DataSet>("GetExportDataSource", model);
        }

        /// <summary>
        /// 新增付款记录
        /// </summary>
        /// <param name="payFeeInfo">付款信息</param>
        /// <returns>是否创建成功</returns>
        public bool CreateCommissionPayment(CommissionPayFeeInfo payFeeInfo)
        {
            // The payment info object is sent directly as the payload, and the bool result is
            // returned unchanged.
            return this.Request<bool>("CreateCommissionPayment", payFeeInfo);
        }

        /// <summary>
        /// 删除已选中的记录
        /// </summary>
        /// <param name="ids">需要删除项的Id集合</param>
        /// <returns>成功:True,失败:False</returns>
        public bool DeletePayment(List<Guid> ids)
        {
            // Deletion sends the bare Guid list, the same shape the adjustment class uses for
            // DeleteAdjustment.
            return this.Request<bool>("DeletePayment", ids);
        }
    }
}
