/*
 * Fee collection calculation records are fetched through the inherited Request call in two ways.
 * One fetches all non-deleted records and exposes them as an in-memory IQueryable. The other sends
 * a record as the payload and returns a record of the same type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Model.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using System.Data.SqlClient;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Entity.DataBase;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    /// <summary>
    /// 费用归集业务逻辑
    /// </summary>
    [Regist(Type = typeof(ICollection_CalcuateBusiness))]
    public class Collection_CalcuateBusiness : CommonRepository<Collection_Calcuate>, ICollection_CalcuateBusiness
    {
        public Collection_CalcuateBusiness() 
        {
            this.ClassName = "Collection_CalcuateBusiness";
        }
        public IQueryable<Collection_Calcuate> BaseAllNotDeleted()
        {
            List<Collection_Calcuate> list = this.Request<List<Collection_Calcuate>>("BaseAllNotDeleted");
            // AsQueryable wraps the fetched list, so filtering a caller adds runs in memory, and a
            // null list would make it throw ArgumentNullException.
            return list.AsQueryable();
        }

        public Collection_Calcuate GetCollection_CalcuateByCollection_Calcuate(Collection_Calcuate collectCalccuate)
        {
            // The whole record passed in is the payload; the returned record comes back as
            // Request's typed result.
            return this.Request<Collection_Calcuate>("GetCollection_CalcuateByCollection_Calcuate",collectCalccuate);
        }
    }
}
