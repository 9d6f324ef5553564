/*
 * Adds to the WF_Receivable repository a paged ProcessModel grid filtered by ProcessSelectModel,
 * the same shape as the refund and late-fee contracts.
 */
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.WF;
using DRAVOLIA.Fee.Model.DataBase;


namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    public interface IWFReceivableBusiness : ICommonRepository<WF_Receivable>
    {
        DataGrid<ProcessModel> GetDataSource(ProcessSelectModel dto, QueryParameters paging);
    }
}
