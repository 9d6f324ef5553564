using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// 应收调账
    /// </summary>
    public interface IReceivableAdjustmentInfoBusiness : ICommonRepository<ReceivableAdjustmentInfo>
    {
        /// <summary>
        /// 获取调账滞纳金总额
        /// </summary>
        /// <param name="receivableMainID">调账的应收ID</param>
        /// <returns></returns>
        decimal AdjustLateFeeAmount(Guid receivableMainID);
        /// <summary>
        /// 获取调账金额总额
        /// </summary>
        /// <param name="receivableMainID">调账的应收ID</param>
        /// <returns></returns>
        decimal AdjustAmount(Guid receivableMainID);
        /// <summary>
        /// 根据应收编号查询应收调账记录列表
        /// </summary>
        /// <param name="id">应收编号</param>
        /// <returns></returns>
        IQueryable<ReceivableAdjustmentInfo> GetReceivableAccountNewIDBy(Guid id);
        /// <summary>
        /// get
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ReceivableAdjustmentInfo GetReceivableAccountNewByID(Guid id);
        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<ReceivableAdjustmentModel> GetDataSource(ReceivableAdjustmentModel dto, QueryParameters paging);
        /// <summary>
        /// 当应收不关联业务单元时并且项目ID不为空GET对应项目ID的收费项信息
        /// </summary>
        /// <param name="houseItemId"></param>
        /// <returns></returns>
        HouseChargeItemInfo GetHouseChargeItemInfoBy(Guid? houseItemId);
        /// <summary>
        /// 导出应收调账
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        List<ReceivableAdjustmentModel> GetExportDataSource(ReceivableAdjustmentModel model);

        /// <summary>
        /// 导出应收调账(返回DataSet)
        /// </summary>
        /// <param name="dto">查询对象</param>
        /// <returns></returns>
        DataSet GetExportDataSourceNew(ReceivableAdjustmentModel dto);
        /// <summary>
        /// 创建时使用的
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        KeyValuePair<bool, string> CreateBusiness(ReceivableAdjustmentInfo dto, ReceivableAdjustmentModel model);
        /// <summary>
        /// 单条记录结束进行操作的变化
        /// </summary>
        /// <param name="id"></param>
        /// <param name="index"></param>
        int ChargeToExamineState(Guid id, int index);
        /// <summary>
        /// 批量
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="index"></param>
        int ChargeToExamineStateBatch(List<Guid> ids, int index);
    }
}
