/*
 * Adds to the WF_Refund repository a paged ProcessModel grid filtered by ProcessSelectModel,
 * matching the receivable and late-fee contracts.
 */
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.WF;
using DRAVOLIA.Fee.Model.DataBase;
namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    public interface IWFRefundBusiness : ICommonRepository<WF_Refund>
    {
        DataGrid<ProcessModel> GetDataSource(ProcessSelectModel dto, QueryParameters paging);
    }
}
