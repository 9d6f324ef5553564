/*
 * Declares the bank-category contract: the shared repository operations for BankCategoryInfo, plus
 * fetching one category by its Guid id.
 */
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;
using System;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    public interface IBankCategoryInfoBusiness : ICommonRepository<BankCategoryInfo>
    {
        /// <summary>
        /// 获取银行类型信息
        /// </summary>
        /// <returns></returns>
        BankCategoryInfo GetBankCategoryInfoById(Guid bankCategoryId);
    }
}
