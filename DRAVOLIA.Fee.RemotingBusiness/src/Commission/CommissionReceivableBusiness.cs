/*
 * Forwards property-company bill operations through the inherited Request helper with no logic of
 * its own. Queries send either an anonymous { model, paging } object or the bare model or village
 * Guid as the argument object. Creation and deletion return the bool that Request<bool> yields.
 * GetDataSource makes paging optional, so a caller may omit it and null is then sent in the paging
 * property. The constructor sets ClassName before any call.
 */
using System.Collections.Generic;
using System.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.Commission;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Commission;
using DRAVOLIA.Fee.Model.Commission;
using DRAVOLIA.Fee.Model;
using System;

namespace DRAVOLIA.Fee.RemotingBusiness.Commission
{
    /// <summary>
    /// 代理：物业公司账单管理和信息管理 业务层

    /// </summary>
    [RegistAttribute(Type = typeof(ICommissionReceivableBusiness))]
    public class CommissionReceivableBusiness : CommonRepository<CommissionReceivable>, ICommissionReceivableBusiness
    {

        /// <summary>
        /// 构造方法
        /// </summary>
        public CommissionReceivableBusiness()
        {
            ClassName = "CommissionReceivableBusiness";
        }

        #region 查询
        /// <summary>
        /// 物业公司账单管理和信息管理 查询
        /// 非特殊情况不重写
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <param name="paging">分页和排序</param>
        /// <returns></returns>
        public DataGrid<CommissionReceivableModel> GetDataSource(CommissionReceivableModel model, QueryParameters paging = null)
        {
            // When paging is omitted, the anonymous object still has a paging property, and it
            // holds null.
            return Request<DataGrid<CommissionReceivableModel>>("GetDataSource", new { model, paging });
        }
        #endregion

        #region 代理：物业账单 查询
        /// <summary>
        /// 代理：物业账单 查询

        /// </summary>
        /// <param name="villageId"></param>
        /// <returns></returns>
        public DataGrid<CommissionUnPayFeeListModel> GetBill(Guid villageId)
        {
            // villageId is sent as the argument object, not formatted into a query string as the
            // Guid lookups in the other files are.
            return Request<DataGrid<CommissionUnPayFeeListModel>>("GetBill", villageId);
        }
        #endregion

        #region 查询导出数据

        /// <summary>
        /// 运营平台-查询列表-物业公司账单管理和信息管理 查询导出数据
        /// 非特殊情况不重写
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <returns></returns>
        public DataSet GetExportDataSource(CommissionReceivableModel model)
        {
            // Only the model is sent, because export takes no paging.
            return Request<DataSet>("GetExportDataSource", model);
        }

        #endregion

        /// <summary>
        /// 单个创建物业公司账单
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool CreatedReceivable(ChargesEntryListModel model)
        {
            // Creates one bill from a ChargesEntryListModel, and the bool returned is whatever
            // Request<bool> gives back.
            return Request<bool>("CreatedReceivable", model);
        }


        /// <summary>
        /// 删除账单

        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public bool DeleteReceivable(List<Guid>ids)
        {
            // ids are passed as the argument object. This method does not check them for null,
            // empty or duplicate values.
            return Request<bool>("DeleteReceivable", ids);
        }

    }
}
