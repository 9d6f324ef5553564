using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model.DataBase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// Contract for Bank_V_Info records, reachable by Guid Id and by number string. The paged and
    /// unpaged queries both project to Bank_V_InfoModel.
    /// </summary>
    public interface IBank_V_InfoBusiness : ICommonRepository<Bank_V_Info> 
    {
        /// <summary>
        /// Deferred IQueryable. Filters added by callers become part of the query, and it runs only
        /// when enumerated.
        /// </summary>
        IQueryable<Bank_V_Info> BaseAllNotDeleted();
        /// <summary>
        /// 获取结果集 分页
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<Bank_V_InfoModel> GetDataSource(Bank_V_InfoModel model, QueryParameters paging);

        /// <summary>
        /// 获取结果集 不分页 根据IQueryable
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        List<Bank_V_InfoModel> GetDataSourceByIQueryable(Bank_V_InfoModel model);
        /// <summary>
        /// 创建银行所有列表信息
        /// </summary>
        /// <param name="bankInfoAList"></param>
        /// <returns></returns>
        Bank_V_Info Create(Bank_V_Info bankInfoAList);
        /// <summary>
        /// 通过Id获取实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Bank_V_Info GetBank_V_InfoById(Guid id);
        /// <summary>
        /// 通过BankNo获取实体
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        Bank_V_Info GetBank_V_InfoByNo(string No);
        
    }
}
