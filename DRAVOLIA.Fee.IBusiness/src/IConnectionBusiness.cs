/*
 * Repository over HandledData that can also switch its target database context by connection
 * string, with an overload that also takes a village id.
 */
using System;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Charges;


namespace DRAVOLIA.Fee.IBusiness
{
    public interface IConnectionBusiness : ICommonRepository<HandledData>
    {
        void ResolveTargetDBContext(string connectionstring);
        void ResolveTargetDBContext(Guid villageId, string connectionstring);
    }

}
