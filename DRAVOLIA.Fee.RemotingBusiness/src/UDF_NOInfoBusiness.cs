/*
 * Forwards UDF_NO reads and writes through the inherited Request to remote actions named after
 * each method. GetDtoById is not supported and throws NotSupportedException.
 */
using arvato.WebFrame.Infrastructure;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Model.Charges;
using System.Collections.Generic;
using System.Linq;

namespace DRAVOLIA.Fee.RemotingBusiness
{
    [Regist(Type = typeof(IUDF_NOInfoBusiness))]
    public class UDF_NOInfoBusiness : CommonRepository<UDF_NO>, IUDF_NOInfoBusiness
    {
        public UDF_NOInfoBusiness()
        {
            ClassName = "UDF_NOInfoBusiness";
        }

        public IQueryable<UDF_NO> BaseAllNotDeleted()
        {
            // The full list is fetched first, then AsQueryable makes any later filters run in
            // memory.
            return Request<List<UDF_NO>>("BaseAllNotDeleted").AsQueryable();
        }

        public string GetUdfNo(UDF_NO udfNo)
        {
            // Returns the string result of the untyped Request overload directly.
            return Request("GetUdfNo", udfNo);
        }

        public UDF_NO CreateUdfNo(UDF_NO udfNo)
        {
            return Request<UDF_NO>("CreateUdfNo", udfNo);
        }


        public void UpdateUdfNo(UDF_NO udfNo)
        {
            Request("UpdateUdfNo", udfNo);
        }

        public DTO GetDtoById(object id)
        {
            throw new global::System.NotSupportedException();
        }
    }
}
