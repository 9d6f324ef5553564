using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    /// <summary>
    /// Business contract for carry-over confirmations, on top of the common repository members for
    /// MF_TransFerConfir. Detail rows come back as TF_TransFerConfir, and the income vouchers are
    /// keyed by the same carry-over number, not by Id.
    /// </summary>
    public interface ITransFerConfirBusiness : ICommonRepository<MF_TransFerConfir>
    {
        /// <summary>
        /// 获取IQueryable List
        /// </summary>
        /// <returns></returns>
        IQueryable<MF_TransFerConfir> BaseAllNotDeleted();

        /// <summary>
        /// 获取结转确认单表查询页面结果集
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<TransFerConfirModel> GetDataSource(TransFerConfirModel model, QueryParameters paging);
        /// <summary>
        /// 获取结转确认单详情列表
        /// </summary>
        /// <param name="transFerNo">结转确认单编号：TransFerNo</param>
        /// <returns></returns>
        List<TF_TransFerConfir> GetListTF_TransFerConfirByNo(string transFerNo);
        /// <summary>
        /// 根据结转确认单的ID查询model对象
        /// </summary>
        /// <param name="id">结转确认单ID</param>
        /// <returns></returns>
        TransFerConfirModel GetTransFerConfirModelById(Guid id);
        /// <summary>
        /// 根据结转确认单编号查询收费详情凭证列表查询
        /// </summary>
        /// <param name="transFerNo"></param>
        /// <returns></returns>
        List<IncomeInfoTransFerConfirModel> GetIncomeInfoTransFerConfirByNo(string transFerNo);
        /// <summary>
        /// 创建结转确认单
        /// </summary>
        /// <param name="transFerConfirCreateModel">结转确认单创建保存模型</param>
        void CreateTransFerConfir(TransFerConfirSaveModel transFerConfirCreateModel);
        /// <summary>
        /// 创建对冲结转确认单
        /// </summary>
        /// <param name="transFerConfirDuiChongModel">结转确认单创建保存模型</param>
        void CreateDuiChongTransFerConfir(TransFerConfirSaveModel transFerConfirDuiChongModel);
        /// <summary>
        /// 修改结转确认单
        /// </summary>
        /// <param name="transFerConfirUpdateModel"></param>
        void UpdateTransFerConfir(TransFerConfirUpdateModel transFerConfirUpdateModel);
    }
}
