/*
 * Forwards a JSON object to the remote RunSelectSql action through the inherited Request and
 * returns the reply as an untyped object.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using Newtonsoft.Json.Linq;

namespace DRAVOLIA.Fee.RemotingBusiness
{
    public class ApiDataBusiness : CommonRepository<UDF_NO>
    {
        public ApiDataBusiness()
        {
            ClassName = "ApiDataBusiness";
        }


        public object RunSelectSql(JObject jobj)
        {
           return Request<object>("RunSelectSql",jobj);
        }
    }
}
