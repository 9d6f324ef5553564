/*
 * Pairs the payment history and receivable main services under one IUnitOfWork.
 */
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;

namespace DRAVOLIA.Fee.IBusiness.UnitOfWorks
{
    public interface IPayHistroyReceivableUnitOfWork : IUnitOfWork
    {
        IPaymentHistoryBusiness paymentHistoryBusiness { get; }
        IReceivableMainBusiness receivableMainBusiness { get; }
    }
}
