/*
 * Forwards deposit operations through the inherited Request helper and performs no calculation
 * itself. Reads cover the not-deleted set (received as a List and wrapped with AsQueryable), a
 * paged grid, lookups by deposit number or Guid id, the unused difference amount per type, and a
 * per-type date-check value. Writes are create, offset, update and void-by-number. Create and
 * offset send the same DepositListSaveModel type under different action names, so the action name
 * alone selects the operation. The constructor sets ClassName before any call.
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
    /// 押金列表业务层

    /// </summary>
    [RegistAttribute(Type = typeof(IDepositListBusiness))]
    public class DepositListBusiness : CommonRepository<MF_Desposit>, IDepositListBusiness
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public DepositListBusiness()
        {
            // ClassName is set here before any of the Request calls below can run.
            ClassName = "DepositListBusiness";
        }

        #region 押金列表基类数据
        /// <summary>
        /// 押金列表获取全部的信息
        /// </summary>
        /// <returns></returns>
        public IQueryable<MF_Desposit> BaseAllNotDeleted()
        {
            // Every not-deleted deposit is loaded into a list first. Queries composed on the
            // returned IQueryable then run in memory over that list.
            return Request<List<MF_Desposit>>("BaseAllNotDeleted").AsQueryable();
        }

        #endregion

        #region 查询
        /// <summary>
        /// 押金列表 查询
        /// 非特殊情况不重写

        /// </summary>
        /// <param name="model">查询条件</param>
        /// <param name="paging">分页和排序</param>
        /// <returns></returns>
        public DataGrid<DepositListModel> GetDataSource(DepositListModel model, QueryParameters paging)
        {
            // The anonymous object carries two properties named model and paging, taken from the
            // parameter names.
            return Request<DataGrid<DepositListModel>>("GetDataSource", new { model, paging });
        }
        #endregion

        #region 通过押金单号单号查询押金记录
        /// <summary>
        /// 通过押金单号查询押金记录
        /// </summary>
        /// <param name="despoostNo"></param>
        /// <returns></returns>
        public List<TF_Desposit> GetListTF_DespositByNo(string despoostNo)
        {
            // The query key is No, not despoostNo. A null number formats as an empty value.
            return Request<List<TF_Desposit>>(string.Format("GetListTF_DespositByNo?No={0}", despoostNo));
        }
        #endregion

        #region 通过押金Id查询实体
        /// <summary>
        /// 通过押金Id查询实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DepositListModel GetDepositListModelById(Guid id)
        {
            // The Guid is written in its default hyphenated form, and a single DepositListModel is
            // returned.
            return Request<DepositListModel>(string.Format("GetDepositListModelById?id={0}", id));
        }
        #endregion

        #region 通过押金单号查询押金
        /// <summary>
        /// 通过押金单号查询押金

        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        public List<IncomeInfoDespositModel> GetIncomeInfoDespositByNo(string No)
        {
            // This uses the same No key as GetListTF_DespositByNo but returns
            // IncomeInfoDespositModel rows instead of TF_Desposit records.
            return Request<List<IncomeInfoDespositModel>>(string.Format("GetIncomeInfoDespositByNo?No={0}", No));
        }
        #endregion

        #region 创建押金收取
        /// <summary>
        /// 创建押金
        /// </summary>
        /// <param name="depostitCreateModel"></param>
        public void CreateDeposit(DepositListSaveModel depostitCreateModel)
        {
            // The whole save model is sent as the argument object.
            Request("CreateDeposit", depostitCreateModel);
        }
        #endregion

        #region 创建押金对冲
        /// <summary>
        /// 创建押金对冲

        /// </summary>
        /// <param name="depostitDuiChongModel"></param>
        public void CreateDuiChongDeposit(DepositListSaveModel depostitDuiChongModel)
        {
            // The model type is the same as CreateDeposit; only the action name
            // CreateDuiChongDeposit makes this an offset.
            Request("CreateDuiChongDeposit", depostitDuiChongModel);
        }
        #endregion

        #region 押金修改
        /// <summary>
        /// 押金修改
        /// </summary>
        /// <param name="depostitUpdateModel"></param>
        public void UpdateDeposit(DepositListUpdateModel depostitUpdateModel)
        {
            // Updates take their own DepositListUpdateModel rather than the save model used by the
            // two create methods.
            Request("UpdateDeposit", depostitUpdateModel);
        }
        #endregion

        #region 通过单据编号对押金作废处理
        /// <summary>
        /// 通过单据编号对押金作废处理
        /// </summary>
        /// <param name="despoostNo"></param>
        public void DeleteDepositByNo(string despoostNo)
        {
            // Voiding sends only the action string with the number in it and no argument object,
            // unlike the other writes here, which each send a model.
            Request(string.Format("DeleteDepositByNo?No={0}", despoostNo));
        }
        #endregion


        #region 不同类型的可冲差异金额
        /// <summary>
        /// 不同类型的可冲差异金额 未使用余额
        /// 1退款-《收款单》中的‘支付方式为-银行转帐’的金额-已使用金额
        /// 2押金转费用-《收款单》中的‘差异金额’不为0的金额-已使用金额
        /// 3费用转押金-《收款单》中的‘差异金额’不为0的金额-已使用金额 

        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public decimal GetCanSaveChaYiAmt(string type)
        {
            // type is placed in the query as given. This method does not check it against the
            // cases the summary lists, and the amount comes back through Request<decimal>.
            return Request<decimal>(string.Format("GetCanSaveChaYiAmt?type={0}", type));
        }
        #endregion

        #region 不同类型差异时间控制
        /// <summary>
        /// 不同类型差异时间控制

        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public string GetIsCheckDateTime(string type)
        {
            // The result is returned as a string, and nothing here parses or interprets it.
            return Request<string>(string.Format("GetIsCheckDateTime?type={0}", type));
        }
        #endregion
    }
}
