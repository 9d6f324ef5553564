/*
 * Bank account reconciliation records are reached through the inherited Request call. Lookups by
 * Id or number and deletion put their key in a query string after the action name, while list
 * queries send a model payload. BaseAllNotDeleted turns the returned list into an in-memory
 * IQueryable, so any LINQ a caller adds runs locally on records already fetched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Model.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using System.Data.SqlClient;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Entity.DataBase;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    /// <summary>
    /// 银行账户对账信息业务逻辑层
    /// </summary>
    [Regist(Type = typeof(IBank_Village_InfoBusiness))]
    public class Bank_Village_InfoBusiness : CommonRepository<Bank_Village_Info>, IBank_Village_InfoBusiness
    {
        public Bank_Village_InfoBusiness() 
        {
            this.ClassName = "Bank_Village_InfoBusiness";
        }
        public IQueryable<Bank_Village_Info> BaseAllNotDeleted()
        {
            // If Request returns null here, AsQueryable throws ArgumentNullException. An empty
            // list gives an empty queryable.
            List<Bank_Village_Info> list = this.Request<List<Bank_Village_Info>>("BaseAllNotDeleted");
            return list.AsQueryable();
        }

        #region 根据Id获取记录
        /// <summary>
        /// 根据Id获取记录
        /// </summary>
        /// <param name="id">记录Id</param>
        /// <returns>记录实体</returns>
        public Bank_Village_Info GetBank_Village_InfoById(Guid id)
        {
            // A Guid formats in its default hyphenated form, e.g.
            // GetBank_Village_InfoById?id=3f2504e0-4f89-11d3-9a0c-0305e82c3301.
            return this.Request<Bank_Village_Info>(string.Format("GetBank_Village_InfoById?id={0}",id));
        }
        #endregion

        #region 根据编号获取记录
        /// <summary>
        /// 根据编号获取记录
        /// </summary>
        /// <param name="No">记录编号</param>
        /// <returns>记录实体</returns>
        public Bank_Village_Info GetBank_Village_InfoByNo(string No)
        {
            // The number is sent under the query key id, the same key GetBank_Village_InfoById
            // uses for a Guid.
            return this.Request<Bank_Village_Info>(string.Format("GetBank_Village_InfoByNo?id={0}",No));
        }
        #endregion

        #region 加载所有记录
        /// <summary>
        /// 加载所有记录
        /// </summary>
        /// <param name="model">条件实体</param>
        /// <param name="paging">分页信息</param>
        /// <returns>datagrid对象</returns>
        public DataGrid<Bank_V_InfoModel> GetDataSource(Bank_V_InfoModel model, QueryParameters paging)
        {
            var myRequestForm = new { Model = model, Paging = paging };
            // The model and paging go in one anonymous object whose Model and Paging property
            // names form the payload shape.
            return this.Request<DataGrid<Bank_V_InfoModel>>("GetDataSource",myRequestForm);
        }

        /// <summary>
        /// 加载所有记录（根据传入的model进行条件判断）
        /// </summary>
        /// <param name="model">条件实体</param>
        /// <returns>记录集合</returns>
        public List<Bank_V_InfoModel> GetDataSourceByIQueryable(Bank_V_InfoModel model)
        {
            // Unlike GetDataSource, the model goes unwrapped and no paging is sent, so the result
            // is a plain list rather than a DataGrid.
            return this.Request<List<Bank_V_InfoModel>>("GetDataSourceByIQueryable",model);
        }
        #endregion

        public bool DeleteBankVillageInfoById(Guid id)
        {
            // The untyped bool result comes straight from Request, and the Id is placed in the
            // query string like the lookups.
            return this.Request<bool>(string.Format("DeleteBankVillageInfoById?id={0}",id));
        }
    }
}
