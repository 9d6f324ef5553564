/*
 * Exposes the prepayment debit and prepayment carry-over services together under one IUnitOfWork.
 * The lower-case names keep them distinct from IDataBaseUnitOfWork's PrepaymentDebitBusiness and
 * PrepayOutBusiness.
 */
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;

namespace DRAVOLIA.Fee.IBusiness.UnitOfWorks
{
    public interface IPrepaymentUnitOfWork : IUnitOfWork
    {
        /// <summary>
        /// 预存款使用
        /// </summary>
        IPrepaymentDebitBusiness prepaymentDebitBusiness { get; }

        /// <summary>
        /// 预存款结转
        /// </summary>
        IPrepayOutBusiness prepayOutBusiness { get; }

    }
}
