using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model.DataBase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// Contract for bank–village records. Its queries return Bank_V_InfoModel, the same model as
    /// IBank_V_InfoBusiness, not a model of its own, so the two share one filter and result shape.
    /// </summary>
    public interface IBank_Village_InfoBusiness : ICommonRepository<Bank_Village_Info> 
    {
        /// <summary>
        /// Deferred IQueryable. Composition happens before execution, and each enumeration runs the
        /// query again.
        /// </summary>
        IQueryable<Bank_Village_Info> BaseAllNotDeleted();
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
        Bank_Village_Info Create(Bank_Village_Info bankInfoAList);
        /// <summary>
        /// 通过Id获取实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Bank_Village_Info GetBank_Village_InfoById(Guid id);
        /// <summary>
        /// 通过BankNo获取实体
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        Bank_Village_Info GetBank_Village_InfoByNo(string No);

        /// <summary>
        /// The only delete here returns bool. Callers must check the result, since a false return
        /// raises no exception that would reach them.
        /// </summary>
        bool DeleteBankVillageInfoById(Guid id);
    }
}
