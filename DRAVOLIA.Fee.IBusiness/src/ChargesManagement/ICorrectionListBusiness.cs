using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Entity;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.System;
namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    /// <summary>
    /// Correction slip queries, listing and creation, keyed by bill number.
    /// </summary>
    public interface ICorrectionListBusiness : ICommonRepository<MF_CorrectionList>
    {
        /// <summary>
        /// 获取 更正单查询信息 MF_CorrectionList 除去标记为删除的数据，并查询小区编码、小区地址信息，房屋编码的信息
        /// </summary>
        /// <returns></returns>
        IQueryable<MF_CorrectionList> BaseAllNotDeleted();
        /// <summary>
        /// 获取更正单查询列表
        /// </summary>
        /// <param name="model">更正单查询信息entity</param>
        /// <param name="paging">分页参数</param>
        /// <returns>更正单查询列表model</returns>
        DataGrid<CorrectionListModel> GetDataSource(CorrectionListModel model, QueryParameters paging);


        


        /// <summary>
        /// 根据主表和副表的单号获取副表的信息
        /// </summary>
        /// <param name="bilNo">主表的单号</param>
        /// <returns>更正单表查询信息model</returns>
        List<TF_CorrectionList> GetListCorrectionListByNo(string bilNo);

        /// <summary>
        /// 根据更正单表的id获取详细信息
        /// </summary>
        /// <param name="id">Id</param>
        /// <returns>更正单详细信息model</returns>
        CorrectionListModel GetCorrectionListModelModelById(Guid id);


        /// <summary>
        /// 获取原收金转入信息
        /// </summary>
        /// <param name="bilNo"></param>
        /// <returns></returns>
        List<IncomeInfoCorrectionListModel>  GetIncomeInfoCorrectionListByNo(string bilNo);
        /// <summary>
        /// 添加更正单
        /// </summary>
        /// <param name="correctionListSaveModel">ModelEntity</param>
        void CreateCorrectionList(CorrectionListSaveModel correctionListSaveModel);
    }
}
