/*
 * Exposes PaymentDetail through IPaymentDetailBusiness using only what
 * CommonRepository<PaymentDetail> supplies, adding no members or constructor.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness;
using System;
using DRAVOLIA.Fee.Entity;

namespace DRAVOLIA.Fee.RemotingBusiness.Report
{
    [Regist(Type = typeof(IPaymentDetailBusiness))]
    public class PaymentDetailBusiness:CommonRepository<PaymentDetail>, IPaymentDetailBusiness
    {
    }
}
