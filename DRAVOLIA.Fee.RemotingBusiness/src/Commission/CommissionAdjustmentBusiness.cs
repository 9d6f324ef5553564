/*
 * Commission adjustments are handled here by forwarding each operation to the inherited Request
 * call under an action name matching the method, then returning the typed result unchanged. No
 * method checks or alters its arguments. Listing, export, creation, review and deletion each map
 * to one action. The constructor sets ClassName before any of them can run.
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
using Newtonsoft.Json.Linq;
using DRAVOLIA.Fee.Model.Commission;
using Newtonsoft.Json;
using DRAVOLIA.Fee.Entity.Commission;

namespace DRAVOLIA.Fee.RemotingBusiness.Commission
{
    /// <summary>
    /// 提成调整业务类
    /// </summary>
    [Regist(Type = typeof(ICommissionAdjustmentBusiness))]
    public class CommissionAdjustmentBusiness : CommonRepository<CommissionAdjustment>, ICommissionAdjustmentBusiness
    {
        public CommissionAdjustmentBusiness()
        {
            // ClassName is set to the class's own name here, so it is already in place for every
            // later Request call from this instance.
            this.ClassName = "CommissionAdjustmentBusiness";
        }
        /// <summary>
        /// 数据源
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <param name="paging">分页条件</param>
        /// <returns>列表</returns>
        public DataGrid<CommissionAdjustModel> GetDataSource(CommissionAdjustModel model, QueryParameters paging = null)
        {
            // Model and paging travel together as one anonymous object. When paging is omitted it
            // defaults to null, and Paging is sent as null. Renaming Model or Paging changes the
            // shape of the payload sent.
            return this.Request<DataGrid<CommissionAdjustModel>>("GetDataSource", new { Model = model, Paging = paging });
        }

        /// <summary>
        /// 获取导出数据源
        /// </summary>
        /// <param name="model">搜索条件实体</param>
        /// <returns>导出数据源</returns>
        public DataSet GetExportDataSource(CommissionAdjustModel model)
        {
            return this.Request<DataSet>("GetExportDataSource", model);
        }

        /// <summary>
        ///  提交提成调整申请
        /// </summary>
        /// <param name="model">申请信息</param>
        /// <returns>是否创建成功</returns>
        public bool CreatedAdjustmentInfo(CommissionAdjustment model)
        {
            return this.Request<bool>("CreatedAdjustmentInfo", model);
        }

        /// <summary>
        /// 审核提成调整
        /// </summary>
        /// <param name="ids">调整ID集合</param>
        /// <param name="isPass">是否通过</param>
        /// <returns>审核结果</returns>
        public bool ReviewAdjustment(List<Guid> ids, bool isPass)
        {
            // ids and isPass are wrapped under lowercase property names, unlike the capitalised
            // Model/Paging wrapper in GetDataSource. The single flag applies to every Id in the
            // list.
            return this.Request<bool>("ReviewAdjustment", new { ids = ids, isPass = isPass });
        }

        /// <summary>
        /// 删除已选中的记录
        /// </summary>
        /// <param name="ids">需要删除项的Id集合</param>
        /// <returns>成功:True,失败:False</returns>
        public bool DeleteAdjustment(List<Guid> ids)
        {
            // The Guid list itself is the payload, with no wrapper object.
            return this.Request<bool>("DeleteAdjustment", ids);
        }
    }
}
