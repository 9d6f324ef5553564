/*
 * Fetches one bank category by its Guid through the inherited Request of
 * CommonRepository<BankCategoryInfo>, with the id carried in the action's query string.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness.DataBase;
using System;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IBankCategoryInfoBusiness))]
    public class BankCategoryInfoBusiness : CommonRepository<BankCategoryInfo>, IBankCategoryInfoBusiness
    {
        public BankCategoryInfoBusiness()
        {
            ClassName = "BankCategoryInfoBusiness";
        }
        public BankCategoryInfo GetBankCategoryInfoById(Guid bankCategoryId)
        {
            #region 远程调用
            // The Guid is formatted in its default hyphenated form after bankCategoryId=.
            return Request<BankCategoryInfo>(String.Format("GetBankCategoryInfoById?bankCategoryId={0}", bankCategoryId));
            #endregion
        }
    }
}
