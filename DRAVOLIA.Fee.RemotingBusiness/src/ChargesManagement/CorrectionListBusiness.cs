/*
 * Forwards adjustment-list operations to the inherited Request helper and applies no business
 * rules itself. Reads take three forms. The first is the full not-deleted set, received as a List
 * and wrapped with AsQueryable. The second is a paged grid built from an anonymous { model, paging
 * } object. The third is a lookup by bill number or Guid id passed in a query string.
 * CreateCorrectionList sends its save model as the argument object and returns nothing. The
 * constructor sets ClassName before any Request call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using arvato.WebFrame.Infrastructure.Data;

namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    /// <summary>
    /// 调整列表业务层

    /// </summary>
    [RegistAttribute(Type = typeof(ICorrectionListBusiness))]
    public class CorrectionListBusiness : CommonRepository<MF_CorrectionList>, ICorrectionListBusiness
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public CorrectionListBusiness()
        {
            ClassName = "CorrectionListBusiness";
        }

        #region 调整列表基类数据
        /// <summary>
        /// 调整列表获取全部的信息
        /// </summary>
        /// <returns></returns>
        public IQueryable<MF_CorrectionList> BaseAllNotDeleted()
        {
            // The whole list is materialised when Request returns. AsQueryable only wraps that
            // in-memory list, so later Where or OrderBy calls on the result run in memory over
            // every returned row, not at the data source.
            return Request<List<DRAVOLIA.Fee.Entity.Charges.MF_CorrectionList>>("BaseAllNotDeleted").AsQueryable();
        }

        #endregion

        #region 查询
        /// <summary>
        /// 调整列表 查询
        /// 非特殊情况不重写

        /// </summary>
        /// <param name="model">查询条件</param>
        /// <param name="paging">分页和排序</param>
        /// <returns></returns>
        public DataGrid<CorrectionListModel> GetDataSource(CorrectionListModel model, QueryParameters paging)
        {
            // The anonymous object's property names, model and paging, come from the parameter
            // names.
            return Request<DataGrid<CorrectionListModel>>("GetDataSource", new { model, paging });
        }
        #endregion

        #region 通过调整单号查询调整记录

        /// <summary>
        /// 通过调整单号查询调整记录
        /// </summary>
        /// <param name="bilNo"></param>
        /// <returns></returns>
        public List<TF_CorrectionList> GetListCorrectionListByNo(string bilNo)
        {
            // bilNo is placed into the query string as given. A null bilNo formats as an empty
            // value.
            return Request<List<TF_CorrectionList>>(string.Format("GetListCorrectionListByNo?bilNo={0}", bilNo));
        }

        #endregion

        #region 通过调整Id查询实体
        /// <summary>
        /// 通过调整Id查询实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public CorrectionListModel GetCorrectionListModelModelById(Guid id)
        {
            // Unlike the bill-number lookups, this is keyed by Guid and returns a single
            // CorrectionListModel rather than a list.
            return Request<CorrectionListModel>(string.Format("GetCorrectionListModelModelById?id={0}", id));
        }
        #endregion

        #region 通过调整单号查询调整
        /// <summary>
        /// 通过调整单号查询调整

        /// </summary>
        /// <param name="bilNo"></param>
        /// <returns></returns>
        public List<IncomeInfoCorrectionListModel> GetIncomeInfoCorrectionListByNo(string bilNo)
        {
            // This takes the same bilNo key as GetListCorrectionListByNo but returns
            // IncomeInfoCorrectionListModel rows instead of TF_CorrectionList records.
            return Request<List<IncomeInfoCorrectionListModel>>(string.Format("GetIncomeInfoCorrectionListByNo?bilNo={0}", bilNo));
        }
        #endregion

        #region 创建调整
        /// <summary>
        /// 创建调整
        /// </summary>
        /// <param name="correctionListSaveModel"></param>
        public void CreateCorrectionList(CorrectionListSaveModel correctionListSaveModel)
        {
            // The save model is the only argument, and nothing comes back to the caller.
            Request("CreateCorrectionList", correctionListSaveModel);
        }
        #endregion
    }
}
