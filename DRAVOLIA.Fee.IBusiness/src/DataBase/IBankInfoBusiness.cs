/*
 * Declares the bank contract: the shared repository operations for BankInfo, plus fetching one
 * bank by its bank number string.
 */
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    public interface IBankInfoBusiness : ICommonRepository<BankInfo>
    {
        /// <summary>
        /// 获取银行信息
        /// </summary>
        /// <returns></returns>
        BankInfo GetBankInfo(string bankNo);
    }
}
