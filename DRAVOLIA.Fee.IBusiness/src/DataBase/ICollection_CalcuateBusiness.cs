/*
 * Declares the Collection_Calcuate contract: a not-deleted base query, plus a lookup that takes a
 * whole entity as its search key.
 */
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    public interface ICollection_CalcuateBusiness : ICommonRepository<Collection_Calcuate> 
    {
        IQueryable<Collection_Calcuate> BaseAllNotDeleted();

        Collection_Calcuate GetCollection_CalcuateByCollection_Calcuate(Collection_Calcuate collectCalccuate);
    }
}
