using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.Commission;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Model.Commission;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using System;
using System.Collections.Generic;
using System.Data;

namespace DRAVOLIA.Fee.IBusiness.Commission
{
    /// <summary>
    /// 佣金应收 接口
    /// </summary>
    public interface ICommissionReceivableBusiness : ICommonRepository<CommissionReceivable>
    {
        /// <summary>
        /// 业主代收费应收数据接口
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<CommissionReceivableModel> GetDataSource(CommissionReceivableModel model, QueryParameters paging = null);
        /// <summary>
        /// 获取该小区待结账收费列表
        /// </summary>
        /// <param name="villageId"></param>
        /// <returns></returns>
        DataGrid<CommissionUnPayFeeListModel> GetBill(Guid villageId);
        /// <summary>
        /// 佣金警速导出
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        DataSet GetExportDataSource(CommissionReceivableModel model);
        /// <summary>
        /// 创建佣金应收
        /// </summary>
        /// <param name="model">佣金应收实体</param>
        /// <returns></returns>
        bool CreatedReceivable(ChargesEntryListModel model);
        /// <summary>
        /// 删除佣金应收
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        bool DeleteReceivable(List<Guid> ids);
    }
}
