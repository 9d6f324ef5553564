/*
 * Declares the prepayment-out service. Three void methods create from a PrepaymentOut: single,
 * multiple and adjustment. A paged refund grid and a DataSet export are both filtered by the same
 * RefundInfoModel.
 */
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using arvato.WebFrame.Infrastructure.Data;
using System.Data;


namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface IPrepayOutBusiness : ICommonRepository<PrepaymentOut>
    {
        void PrepayOutCreate(PrepaymentOut dto);
        void PrepayOutCreateMore(PrepaymentOut dto);
        void AbjustPrepayOutCreate(PrepaymentOut dto);
        DataGrid<RefundInfoModel> GetDataSourceR(RefundInfoModel model, QueryParameters paging);
        DataSet GetExportDataSourceR(RefundInfoModel model);

    }
}
