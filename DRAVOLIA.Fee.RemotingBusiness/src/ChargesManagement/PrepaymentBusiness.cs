/*
 * Exposes two prepayment-deduction calls through the inherited Request helper. One is scoped to a
 * single house: it sends the house id in the query and returns a string. The other takes no
 * arguments, sends a null body and returns nothing.
 */
using System;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Entity.Charges;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Print;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Log;
using DRAVOLIA.Fee.Model.Report;

namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    [Regist(Type = typeof(IPrepaymentBusiness))]
    public class PrepaymentBusiness : CommonRepository<PrepaymentInfo>, IPrepaymentBusiness
    {
        public PrepaymentBusiness()
        {
            ClassName = "PrepaymentBusiness";
        }

        /// <summary>
        /// 根据房屋id抵扣预付款
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        public string PreshootDeductionByHouseId(Guid houseId)
        {
            // The house id is the only input, and the string result is handed back exactly as
            // Request returns it.
            return Request<string>(string.Format("PreshootDeductionByHouseId?houseId={0}", houseId), null);
        }

        /// <summary>
        /// 全部抵扣
        /// </summary>
        public void PreshootDeductionAll()
        {
            // Only the action name is sent; no house or other filter goes with it.
            Request("PreshootDeductionAll", null);
        }
    }
}
