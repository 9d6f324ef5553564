/*
 * Forwards transfer confirmation work to a remote service through the inherited Request helper:
 * listing, lookups of header, details and linked income records, plus create, a second create
 * variant, and update. Lookups by number send the number under the query key No, and lookups by id
 * send a hyphenated Guid. Save and update models travel as the body. None of the write methods
 * return a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Data;
using Newtonsoft.Json;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Model.ReceivableManagement;

namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    /// <summary>
    /// 转账确认数据访问类
    /// </summary>
    [Regist(Type = typeof(ITransFerConfirBusiness))]
    public class TransFerConfirBusiness : CommonRepository<MF_TransFerConfir>, ITransFerConfirBusiness
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TransFerConfirBusiness()
            : base()
        {
            // Sets the inherited ClassName ahead of any Request call.
            this.ClassName = "TransFerConfirBusiness";
        }

        #region 基类虚方法
        /// <summary>
        /// 基类虚方法
        /// </summary>
        public IQueryable<MF_TransFerConfir> BaseAllNotDeleted()
        {
            // The whole list is fetched and then wrapped with AsQueryable, so later LINQ runs in
            // memory. A null list would make AsQueryable throw.
            return Request<List<MF_TransFerConfir>>("BaseAllNotDeleted").AsQueryable();
        }
        #endregion

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="model">TransFerConfirModel 查询条件</param>
        /// <param name="paging">DataGrid控件分页信息</param>
        public DataGrid<TransFerConfirModel> GetDataSource(TransFerConfirModel model, QueryParameters paging)
        {
            // The body properties are named model and paging.
            return Request<DataGrid<TransFerConfirModel>>("GetDataSource", new { model, paging });
        }

        /// <summary>
        /// 根据转账确认编号查找转账确认明细表
        /// </summary>
        /// <param name="transFerNo">转账确认编号</param>
        /// <returns>转账确认明细表</returns>
        public List<TF_TransFerConfir> GetListTF_TransFerConfirByNo(string transFerNo)
        {
            // transFerNo is sent under the query key No.
            return Request<List<TF_TransFerConfir>>(string.Format("GetListTF_TransFerConfirByNo?No={0}", transFerNo));
        }

        /// <summary>
        /// 根据id查找转账确认表
        /// </summary>
        /// <param name="id">转账确认表id</param>
        /// <returns>转账确认表</returns>
        public TransFerConfirModel GetTransFerConfirModelById(Guid id)
        {
            // Returns the TransFerConfirModel, not the MF_TransFerConfir entity the class is built
            // on.
            return Request<TransFerConfirModel>(string.Format("GetTransFerConfirModelById?id={0}", id));
        }

        /// <summary>
        /// 根据转账单编号查找收款单信息
        /// </summary>
        /// <param name="transFerNo">转账单编号</param>
        /// <returns>IncomeInfoTransFerConfirModel</returns>
        public List<IncomeInfoTransFerConfirModel> GetIncomeInfoTransFerConfirByNo(string transFerNo)
        {
            // Keyed by No, matching the details lookup.
            return Request<List<IncomeInfoTransFerConfirModel>>(string.Format("GetIncomeInfoTransFerConfirByNo?No={0}", transFerNo));
        }

        /// <summary>
        /// 新增转账确认
        /// </summary>
        /// <param name="transFerConfirCreateModel">TransFerConfir ModelEntity</param>
        public void CreateTransFerConfir(TransFerConfirSaveModel transFerConfirCreateModel)
        {
            // The save model itself is the body.
            Request("CreateTransFerConfir", transFerConfirCreateModel);
        }

        /// <summary>
        /// 新增对冲转账确认
        /// </summary>
        /// <param name="transFerConfirDuiChongModel">TransFerConfir ModelEntity</param>
        public void CreateDuiChongTransFerConfir(TransFerConfirSaveModel transFerConfirDuiChongModel)
        {
            // Takes the same TransFerConfirSaveModel type as CreateTransFerConfir; only the action
            // name CreateDuiChongTransFerConfir tells the calls apart.
            Request("CreateDuiChongTransFerConfir", transFerConfirDuiChongModel);
        }

        /// <summary>
        /// 修改转账确认
        /// </summary>
        /// <param name="transFerConfirUpdateModel">TransFerConfir ModelEntity</param>
        public void UpdateTransFerConfir(TransFerConfirUpdateModel transFerConfirUpdateModel)
        {
            // Uses a separate TransFerConfirUpdateModel type rather than the save model.
            Request("UpdateTransFerConfir", transFerConfirUpdateModel);
        }
    }

}
