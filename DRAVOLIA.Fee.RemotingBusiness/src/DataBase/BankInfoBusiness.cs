/*
 * Fetches one bank record by bank number through the inherited Request, with the number placed in
 * the action's query string.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness.DataBase;
using System;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IBankInfoBusiness))]
    public class BankInfoBusiness : CommonRepository<BankInfo>, IBankInfoBusiness
    {
        public BankInfoBusiness()
        {
            ClassName = "BankInfoBusiness";
        }

        public BankInfo GetBankInfo(string bankNo)
        {
            #region 远程调用
            // A null bankNo formats as an empty string, which gives GetBankInfo?bankNo= with no
            // value.
            return Request<BankInfo>(String.Format("GetBankInfo?bankNo={0}", bankNo));
            #endregion
        }
    }
}
