/*
 * Client for bank records. It offers a list of records not marked as deleted, paged and unpaged
 * searches, and single lookups by Guid or by number. Each method forwards an action name, with its
 * arguments in the query string or as a payload, to the inherited Request. The only state is
 * ClassName, set in the constructor.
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
    [Regist(Type = typeof(IBank_V_InfoBusiness))]
    public class Bank_V_InfoBusiness : CommonRepository<Bank_V_Info>, IBank_V_InfoBusiness
    {
        public Bank_V_InfoBusiness()
        {
            ClassName = "Bank_V_InfoBusiness";
        }

        /// <summary>
        /// 获取未作废的
        /// </summary>
        public IQueryable<Bank_V_Info> BaseAllNotDeleted()
        {
            #region 远程调用
            // The list is fetched whole and then wrapped with AsQueryable, so later LINQ operators
            // filter in memory. A null list would make AsQueryable throw ArgumentNullException.
            return Request<List<Bank_V_Info>>("BaseAllNotDeleted").AsQueryable();
            #endregion
        }

        /// <summary>
        /// 查询数据（模糊查）
        /// </summary>
        public DataGrid<Bank_V_InfoModel> GetDataSource(Bank_V_InfoModel model, QueryParameters paging)
        {
            #region 远程调用
            // The model and the paging are bundled into one anonymous object whose property names
            // match the parameter names.
            return Request<DataGrid<Bank_V_InfoModel>>("GetDataSource", new
            {
                model = model,
                paging = paging
            });
            #endregion
        }

        /// <summary>
        /// 返回全部数据
        /// </summary>
        public List<Bank_V_InfoModel> GetDataSourceByIQueryable(Bank_V_InfoModel model)
        {
            #region 远程调用
            return Request<List<Bank_V_InfoModel>>("GetDataSourceByIQueryable", model);
            #endregion
        }

        /// <summary>
        /// 根据ID查找（修改时用）
        /// </summary>
        public Bank_V_Info GetBank_V_InfoById(Guid id)
        {
            #region 远程调用
            // The Guid is formatted into GetBank_V_InfoById?id= followed by its hyphenated text.
            return Request<Bank_V_Info>(String.Format("GetBank_V_InfoById?id={0}", id));
            #endregion
        }

        /// <summary>
        /// 根据Nno码查找
        /// </summary>
        public Bank_V_Info GetBank_V_InfoByNo(string No)
        {
            #region 远程调用
            // Uses the same query key id as the Guid lookup but sends the raw No string. A null No
            // yields GetBank_V_InfoByNo?id= with nothing after it.
            return Request<Bank_V_Info>(String.Format("GetBank_V_InfoByNo?id={0}", No));
            #endregion
        }
    }
}
