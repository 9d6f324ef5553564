/*
 * Fetches the list of PrintXYInfo records tied to a given id by calling the inherited Request with
 * that id in the query string, after the constructor sets ClassName.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IPrintXYInfoBusiness))]
    internal class PrintXYInfoBusiness : CommonRepository<PrintXYInfo>, IPrintXYInfoBusiness
    {
        public PrintXYInfoBusiness()
        {
            this.ClassName = "PrintXYInfoBusiness";
        }

        public List<PrintXYInfo> GetXYinfos(Guid id)
        {
            // The id is formatted in Guid's default hyphenated form, and no payload is sent.
            return Request<List<PrintXYInfo>>(string.Format("GetXYinfos?id={0}", id));
        }
    }
}
