using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Commission;
using DRAVOLIA.Fee.Model.Commission;
using System;
using System.Collections.Generic;
using System.Data;

namespace DRAVOLIA.Fee.IBusiness.Commission
{
    /// <summary>
    /// 佣金支付 接口
    /// </summary>
    public interface ICommissionPaymentBusiness : ICommonRepository<CommissionPayment>
    {
        /// <summary>
        /// 获取列表数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<CommissionPaymentModel> GetDataSource(CommissionPaymentModel model, QueryParameters paging = null);
        /// <summary>
        /// 佣金警速导出
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        DataSet GetExportDataSource(CommissionPaymentModel model);
        /// <summary>
        /// 创建佣金支付
        /// </summary>
        /// <param name="payFeeInfo">佣金支付实体</param>
        /// <returns></returns>
        bool CreateCommissionPayment(CommissionPayFeeInfo payFeeInfo);
        /// <summary>
        /// 删除佣金支付
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        bool DeletePayment(List<Guid> ids);
    }
}
