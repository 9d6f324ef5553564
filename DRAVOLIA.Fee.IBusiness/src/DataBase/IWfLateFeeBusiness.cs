/*
 * Adds to the WF_LateFee repository a paged ProcessModel grid filtered by ProcessSelectModel,
 * matching the receivable and refund contracts.
 */
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.WF;
using DRAVOLIA.Fee.Model.DataBase;


namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    public interface IWfLateFeeBusiness : ICommonRepository<WF_LateFee>
    {
        DataGrid<ProcessModel> GetDataSource(ProcessSelectModel dto, QueryParameters paging);
    }
}
