/*
 * Declares a repository for PrepaymentDrawback records with one extra void operation that
 * processes a given drawback.
 */
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using arvato.WebFrame.Infrastructure.Data;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface IPrepayDrawbackBusiness : ICommonRepository<PrepaymentDrawback>
    {
        void Prepayment_Drawback(PrepaymentDrawback pdr);
    }
}
