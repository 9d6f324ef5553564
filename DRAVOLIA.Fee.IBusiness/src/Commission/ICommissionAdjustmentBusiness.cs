using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Commission;
using DRAVOLIA.Fee.Model.Commission;
using System;
using System.Collections.Generic;
using System.Data;

namespace DRAVOLIA.Fee.IBusiness.Commission
{
    /// <summary>
    /// 佣金调整 接口
    /// </summary>
    public interface ICommissionAdjustmentBusiness : ICommonRepository<CommissionAdjustment>
    {
        /// <summary>
        /// 获取列表数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<CommissionAdjustModel> GetDataSource(CommissionAdjustModel model, QueryParameters paging = null);
        /// <summary>
        /// 佣金警速导出
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        DataSet GetExportDataSource(CommissionAdjustModel model);
        /// <summary>
        /// 创建佣金调整
        /// </summary>
        /// <param name="model">佣金调整实体</param>
        /// <returns></returns>
        bool CreatedAdjustmentInfo(CommissionAdjustment model);

        /// <summary>
        /// 审计佣金调整
        /// </summary>
        /// <param name="ids">佣金调整主键</param>
        /// <param name="isPass">是否通过</param>
        /// <returns></returns>
        bool ReviewAdjustment(List<Guid> ids, bool isPass);

        /// <summary>
        /// 删除佣金调整
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        bool DeleteAdjustment(List<Guid> ids);
    }
}
