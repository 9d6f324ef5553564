/*
 * Passes prepayment refund operations on PrepaymentOut to the remote side through the inherited
 * Request method. The three create methods each send a PrepaymentOut as the payload and return
 * nothing. The two queries send a RefundInfoModel, with paging for the grid and without paging for
 * the export DataSet.
 */
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model.ReceivableManagement;


namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    [Regist(Type = typeof(IPrepayOutBusiness))]
    public class PrepayOutBusiness : CommonRepository<PrepaymentOut>, IPrepayOutBusiness
    {
        public PrepayOutBusiness()
        {
            this.ClassName = "PrepayOutBusiness";
        }
        /// <summary>
        /// 预收款充退
        /// </summary>
        /// <param name="dto"></param>
        public void PrepayOutCreate(PrepaymentOut dto)
        {
              // PrepayOutCreate, PrepayOutCreateMore and AbjustPrepayOutCreate take the same
              // PrepaymentOut. Only the operation name decides how it is handled.
              Request("PrepayOutCreate", dto);
        }

        public void PrepayOutCreateMore(PrepaymentOut dto)
        {
            Request("PrepayOutCreateMore", dto);
        }

        /// <summary>
        /// 预收款调整退款
        /// </summary>
        /// <param name="dto"></param>
        public void AbjustPrepayOutCreate(PrepaymentOut dto)
        {
            Request("AbjustPrepayOutCreate", dto);
        }
        //根据查询条件获得退费主表信息

        public DataGrid<RefundInfoModel> GetDataSourceR(RefundInfoModel model, QueryParameters paging)
        {
            var transParam = new
            {
                model = model,
                paging = paging
            };
            return base.Request<DataGrid<RefundInfoModel>>("GetDataSourceR", transParam);
        }

        //导出查询
        public global::System.Data.DataSet GetExportDataSourceR(RefundInfoModel model)
        {
            // The export returns the whole DataSet in one call, with no paging.
            return base.Request<global::System.Data.DataSet>("GetExportDataSourceR", model);
        }

    }
}
