/*
 * Client for bank list records. Each method passes an action name, and sometimes a payload, to the
 * inherited Request and returns the result typed to the method's return type. ClassName is
 * assigned in the constructor, so it is set before any of these calls can run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model.DataBase;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IBank_Info_All_ListBusiness))]
    public class Bank_Info_All_ListBusiness : CommonRepository<Bank_Info_All_List>, IBank_Info_All_ListBusiness
    {
        public Bank_Info_All_ListBusiness()
        {
            ClassName = "Bank_Info_All_ListBusiness";
        }

        /// <summary>
        /// 获取未作废的
        /// </summary>
        public IQueryable<Bank_Info_All_List> BaseAllNotDeleted()
        {
            #region 远程调用
            // The full list is fetched first and then wrapped with AsQueryable, so any Where or
            // paging a caller adds runs in memory on rows already fetched. A null list would make
            // AsQueryable throw ArgumentNullException.
            return Request<List<Bank_Info_All_List>>("BaseAllNotDeleted").AsQueryable();
            #endregion
        }

        /// <summary>
        /// 查询数据（模糊查）
        /// </summary>
        public DataGrid<Bank_Info_All_ListModel> GetDataSource(Bank_Info_All_ListModel model, QueryParameters paging)
        {
            #region 远程调用
            // The filter model and the paging travel together as one anonymous object with the
            // properties model and paging.
            return Request<DataGrid<Bank_Info_All_ListModel>>("GetDataSource", new
            {
                model = model,
                paging = paging
            });
            #endregion
        }

        /// <summary>
        /// 返回全部数据
        /// </summary>
        public List<Bank_Info_All_ListModel> GetDataSourceByIQueryable(Bank_Info_All_ListModel model)
        {
            #region 远程调用
            // Unlike GetDataSource, no paging goes with the model, and the result is a plain list.
            return Request<List<Bank_Info_All_ListModel>>("GetDataSourceByIQueryable", model);
            #endregion
        }

        /// <summary>
        /// 根据帐号查找（修改时用）
        /// </summary>
        public Bank_Info_All_List GetBank_Info_All_ListByBankNo(string bankNo)
        {
            #region 远程调用
            // The bank number is sent under the query key id, not bankNo.
            return Request<Bank_Info_All_List>(String.Format("GetBank_Info_All_ListByBankNo?id={0}", bankNo));
            #endregion
        }
    }
}
