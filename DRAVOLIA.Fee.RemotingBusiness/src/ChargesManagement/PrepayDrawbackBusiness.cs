/*
 * Forwards a prepayment drawback to the inherited Request helper under the action name
 * Prepayment_Drawback, with the PrepaymentDrawback record as the body and no result returned.
 */
using System;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;

namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    [Regist(Type = typeof(IPrepayDrawbackBusiness))]
    public class PrepayDrawbackBusiness : CommonRepository<PrepaymentDrawback>, IPrepayDrawbackBusiness
    {
        public PrepayDrawbackBusiness()
        {
            ClassName = "PrepayDrawbackBusiness";
        }

        public void Prepayment_Drawback(PrepaymentDrawback pdr)
        {
            Request("Prepayment_Drawback", pdr);
        }
    }
}
