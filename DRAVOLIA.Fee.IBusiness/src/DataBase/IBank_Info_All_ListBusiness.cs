using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model.DataBase;
using System.Collections.Generic;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// Contract for the full bank list. It offers both a paged DataGrid query and an unpaged List
    /// query over the same model type, plus a lookup by bank number.
    /// </summary>
    public interface IBank_Info_All_ListBusiness : ICommonRepository<Bank_Info_All_List> 
    {
        /// <summary>
        /// Returns a deferred IQueryable. Where and Select calls compose into the query, and
        /// nothing runs until the result is enumerated, so enumerating it twice runs it twice.
        /// </summary>
        IQueryable<Bank_Info_All_List> BaseAllNotDeleted();
    /// <summary>
    /// 获取结果集 分页
    /// </summary>
    /// <param name="model"></param>
    /// <param name="paging"></param>
    /// <returns></returns>
        DataGrid<Bank_Info_All_ListModel> GetDataSource(Bank_Info_All_ListModel model, QueryParameters paging);

        /// <summary>
        /// 获取结果集 不分页 根据IQueryable
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        List<Bank_Info_All_ListModel> GetDataSourceByIQueryable(Bank_Info_All_ListModel model);
        /// <summary>
        /// 创建银行所有列表信息
        /// </summary>
        /// <param name="bankInfoAList"></param>
        /// <returns></returns>
        Bank_Info_All_List Create(Bank_Info_All_List bankInfoAList);
        /// <summary>
        /// 通过BankNo获取实体
        /// </summary>
        /// <param name="bankNo"></param>
        /// <returns></returns>
        Bank_Info_All_List GetBank_Info_All_ListByBankNo(string bankNo);
    }
}
