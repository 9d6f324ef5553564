/*
 * Collection agreements and their parking-space links are managed by forwarding each operation to
 * the inherited Request call. Lookups and existence or uniqueness checks put their arguments in a
 * query string after the action name. Deletion, parking-space edits, list and export queries send
 * a body payload instead. Void methods such as DeleteByIDs and HouseItemEidt use the untyped
 * Request overload, so callers get no success flag from them. GetDataSource and GetDataSource_New
 * send the same Model/Paging wrapper and differ only in action name.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Model.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using System.Data.SqlClient;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.WF;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    /// <summary>
    /// 托收协议
    /// </summary>
    [Regist(Type = typeof(ICollectionAgreementBusiness))]
    public class CollectionAgreementBusiness : CommonRepository<CollectionAgreementInfo>, ICollectionAgreementBusiness
    {
        public CollectionAgreementBusiness()
        {
            // ClassName is assigned before any request can be made from this instance.
            this.ClassName = "CollectionAgreementBusiness";
        }
        #region 删除已选中的记录
        /// <summary>
        /// 删除已选中的记录
        /// </summary>
        /// <param name="ids">需要删除项的Id集合</param>
        public void DeleteByIDs(List<Guid> ids)
        {
            // The Guid list is sent as the payload with no wrapper object.
            this.Request("DeleteByIDs", ids);
        }


        /// <summary>
        /// 根据记录Id获取已托收的车位
        /// </summary>
        /// <param name="id">记录Id</param>
        public List<Guid> GetCollectionItemById(Guid id)
        {
            // Returns a bare list of Guids, the same type HouseItemEidt takes as houseItems.
            return this.Request<List<Guid>>(string.Format("GetCollectionItemById?id={0}",id));
        }

        /// <summary>
        /// 修改已选择的车位数据
        /// </summary>
        /// <param name="id">记录Id</param>
        /// <param name="houseItems">所选的车位Id集合</param>
        public void HouseItemEidt(Guid id, List<Guid> houseItems)
        {
            // The id is appended by concatenation rather than string.Format, giving the same
            // default Guid text. The selected Ids go as the body, so one call carries the key in
            // the query and the data in the payload.
            this.Request("HouseItemEidt?id=" + id, houseItems);
        }
        #endregion


        #region 根据Id获取记录
        /// <summary>
        /// 根据Id获取记录
        /// </summary>
        /// <param name="id">记录Id</param>
        /// <returns>记录实体</returns>
        public CollectionAgreementInfo GetCollectionAgreementInfoById(Guid id)
        {
            return this.Request<CollectionAgreementInfo>(string.Format("GetCollectionAgreementInfoById?id={0}",id));
        }
        #endregion

        #region 获取银行信息集合
        /// <summary>
        /// 获取银行信息集合
        /// </summary>
        /// <returns>银行名称、Id的集合</returns>
        public List<DicItem> GetBankInfoList()
        {
            return this.Request<List<DicItem>>("GetBankInfoList");
        }
        #endregion

        #region 加载所有记录
        /// <summary>
        /// 加载所有记录
        /// </summary>
        /// <param name="model">条件实体</param>
        /// <param name="paging">分页信息</param>
        /// <returns>datagrid对象</returns>
        public DataGrid<CollectionAgreementModel> GetDataSource(CollectionAgreementModel model, QueryParameters paging)
        {
            var myRequestForm = new { Model = model, Paging = paging };
            // Paging has no default value here, unlike the commission classes, so callers must
            // pass it explicitly, even if only as null.
            return this.Request<DataGrid<CollectionAgreementModel>>("GetDataSource",myRequestForm);
        }

        /// <summary>
        /// 加载所有记录（新）
        /// </summary>
        /// <param name="model">条件实体</param>
        /// <param name="paging">分页信息</param>
        /// <returns>datagrid对象</returns>
        public DataGrid<CollectionAgreementModel> GetDataSource_New(CollectionAgreementModel model, QueryParameters paging)
        {
            var myRequestForm = new { Model = model, Paging = paging };
            return this.Request<DataGrid<CollectionAgreementModel>>("GetDataSource_New",myRequestForm);
        }
        #endregion

        #region 判断托收协议中，当前车位是否存在有正常托收的记录
        /// <summary>
        /// 判断托收协议中，当前车位是否存在有正常托收的记录
        /// </summary>
        /// <param name="houseId">房屋Id</param>
        /// <returns>True:有 False:无</returns>
        public bool CheckHouseId(Guid houseId)
        {
            // The Guid goes into the query under houseId. Nothing is cached locally, so each check
            // makes a fresh request.
            return this.Request<bool>(string.Format("CheckHouseId?houseId={0}",houseId));
        }
        #endregion

        #region 判断托收协议中，当前小区是否存在有正常托收的记录
        /// <summary>
        /// 判断托收协议中，当前小区是否存在有正常托收的记录
        /// </summary>
        /// <param name="villageId">小区Id</param>
        /// <returns>True:有 False:无</returns>
        public bool CheckVillageId(Guid villageId)
        {
            // Same query-string pattern as CheckHouseId, keyed on villageId.
            return this.Request<bool>(string.Format("CheckVillageId?villageId={0}",villageId));
        }
        #endregion

        #region 协议编号唯一性验证
        /// <summary>
        /// 协议编号唯一性验证
        /// </summary>
        /// <param name="agreementCode">协议编号</param>
        /// <returns>True Or False</returns>
        public bool CheckAgreementCode(string agreementCode)
        {
            // The code is inserted into the query string as given, e.g.
            // CheckAgreementCode?agreementCode=A001.
            return this.Request<bool>(string.Format("CheckAgreementCode?agreementCode={0}",agreementCode));
        }
        #endregion

        #region 获取导出数据源
        /// <summary>
        /// 获取导出数据源
        /// </summary>
        /// <param name="model">搜索条件实体</param>
        /// <returns>导出数据源</returns>
        public List<CollectionAgreementModel> GetExportDataSource(CollectionAgreementModel model)
        {
            // Export returns a typed list of models rather than the DataSet the commission classes
            // return.
            return this.Request<List<CollectionAgreementModel>>("GetExportDataSource",model);
        }
        #endregion

        #region 校验银行账户名
        /// <summary>
        /// 校验银行账户名
        /// </summary>
        /// <param name="bankCardNo">银行卡号</param>
        /// <param name="ownerName">业主姓名</param>
        /// <param name="houseid">房屋</param>
        /// <returns>校验结果</returns>
        public bool CheckOwnerName(string bankCardNo, string ownerName, Guid houseid)
        {
            // All three values go into the query string in the order bankCardNo, ownerName,
            // houseid. The last key is lowercase houseid.
            return this.Request<bool>(string.Format("CheckOwnerName?bankCardNo={0}&ownerName={1}&houseid={2}",bankCardNo,ownerName,houseid));
        }
        #endregion

        #region 获取银行类别信息集合
        /// <summary>
        /// 获取银行类别信息集合
        /// </summary>
        /// <returns>银行类别名称、Id的集合</returns>
        public List<DicItem> GetBankCategoryInfoList()
        {
            // Takes no arguments. Like GetBankInfoList, it returns DicItem entries, here for bank
            // categories.
            return this.Request<List<DicItem>>("GetBankCategoryInfoList");
        }
        #endregion




    }
}
