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
    /// Deposit posting: query, create, offset, update and delete by bill number.
    /// </summary>
    public interface IDepositListBusiness : ICommonRepository<MF_Desposit>
    {
        /// <summary>
        /// 获取 入账保证金信息 MF_Desposit 除去标记为删除的数据，并查询小区编码、小区地址信息，房屋编码的信息
        /// </summary>
        /// <returns></returns>
        IQueryable<MF_Desposit> BaseAllNotDeleted();
        /// <summary>
        /// 获取入账保证金列表
        /// </summary>
        /// <param name="model">入账保证金信息entity</param>
        /// <param name="paging">分页参数</param>
        /// <returns>入账保证金列表model</returns>
        DataGrid<DepositListModel> GetDataSource(DepositListModel model, QueryParameters paging);
      


        /// <summary>
        /// 根据主表和副表的单号获取副表的信息
        /// </summary>
        /// <param name="despoostNo">主表的单号</param>
        /// <returns>入账保证金副表查询信息list</returns>
        List<TF_Desposit> GetListTF_DespositByNo(string despoostNo);

        /// <summary>
        /// 根据id获取入账保证金的信息
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>入账保证金修改信息model</returns>
        DepositListModel GetDepositListModelById(Guid id);

        /// <summary> 
        /// 通过保证金总表的实际收入金额扣除调账单金额
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        List<IncomeInfoDespositModel> GetIncomeInfoDespositByNo(string No);


        /// <summary>
        /// 增加入账保证金
        /// </summary>
        /// <param name="depostitCreateModel">添加主表或者副表对象<code>AbjustmentList</code>，nulll 则不增加</param>
        void CreateDeposit(DepositListSaveModel depostitCreateModel);

        /// <summary>
        /// 增加入账保证金的对冲
        /// </summary>
        /// <param name="depostitDuiChongModel">添加主表或者副表对象<code>AbjustmentList</code>，nulll 则不增加</param>
        void CreateDuiChongDeposit(DepositListSaveModel depostitDuiChongModel);

        /// <summary>
        /// 修改入账保证金
        /// </summary>
        /// <param name="depostitUpdateModel">DepositListUpdateModel</param>
        void UpdateDeposit(DepositListUpdateModel depostitUpdateModel);

        /// <summary>
        /// 通过单号删除入账保证金
        /// </summary>
        /// <param name="despoostNo">主表的单号</param>
        void DeleteDepositByNo(string despoostNo);

        /// <summary>
        /// Returns the allowed difference amount for the given type.
        /// </summary>
        decimal GetCanSaveChaYiAmt(string type);

        /// <summary>
        /// Returns the check time for the given type as text.
        /// </summary>
        string GetIsCheckDateTime(string type);
    }
}
