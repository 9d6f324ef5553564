/*
 * Forwards financial-subject deletes, paged queries and exports to the Request method inherited
 * from CommonRepository<FinancialSubject>, once the constructor has set ClassName. Each call hands
 * back what Request returns, unchanged.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IFinancialSubjectBusiness))]
    public class FinancialSubjectBusiness : CommonRepository<FinancialSubject>, IFinancialSubjectBusiness
    {
        public FinancialSubjectBusiness()
        {
            ClassName = "FinancialSubjectBusiness";
        }
        public void DeleteByIds(List<Guid> ids)
        {
            Request("DeleteByIds", ids);
        }

        public DataGrid<FinancialSubject> GetDataSource(FinancialSubject model, QueryParameters paging)
        {
            // model and paging are wrapped in one anonymous object whose members take the
            // parameter names.
            return Request<DataGrid<FinancialSubject>>("GetDataSource", new { model, paging });
        }

        public List<FinancialSubject> GetExportDataSource(FinancialSubject dto)
        {
            return Request<List<FinancialSubject>>("GetExportDataSource", dto);
        }
    }
}
