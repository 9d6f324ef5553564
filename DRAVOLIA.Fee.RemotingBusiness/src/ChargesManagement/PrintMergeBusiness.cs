using DRAVOLIA.Fee.IBusiness;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using System;
using System.Web;


namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    /// <summary>
    /// Registered for IPrintMergeBusiness; the repository type is IncomeInfo, though the queries
    /// return print models.
    /// </summary>
    [Regist(Type = typeof(IPrintMergeBusiness))]
    public class PrintMergeBusiness : CommonRepository<IncomeInfo>, IPrintMergeBusiness
    {
        public PrintMergeBusiness()
        {
            // Routes every Request in this class to the remote service of this name.
            this.ClassName = "PrintMergeBusiness";
        }

        public DataGrid<PrintMergeInfoModel> GetDataSource(PrintMergeInfoModel model, QueryParameters paging)
        {
            var transParam = new
            {
                model = model,
                paging = paging
            };
            return base.Request<DataGrid<PrintMergeInfoModel>>("GetDataSource", transParam);
        }
        /// <summary>  
        /// 打印预览查询子表数据
        /// </summary>
        /// <param name="HouseId"></param>
        /// <param name="PayorderNum"></param>
        /// <param name="CostPeriod"></param>
        /// <returns></returns>
        public DataGrid<PrintMergeDetailModel> GetDataDetail(Guid HouseId, string PayorderNum, string CostPeriod)
        {
            // Property names HouseId, PayorderNum and CostPeriod are sent as field names and must
            // match what the server expects.
            var transParam = new
            {
                HouseId = HouseId,
                PayorderNum = PayorderNum,
                CostPeriod = CostPeriod
            };
            return base.Request<DataGrid<PrintMergeDetailModel>>("GetDataDetail", transParam);
        }
        //导出查询
        public global::System.Data.DataSet GetExportDataSource(PrintMergeInfoModel model)
        {
            // Body is the filter model with no paging, so the whole result set is exported.
            return base.Request<global::System.Data.DataSet>("GetExportDataSource", model);
        }
        /// <summary>
        /// 打印查询-打印数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="payOrderNum"></param>
        /// <param name="amountDate"></param>
        /// <returns></returns>
        public PrintMergeInfoReceiptModel GetPrintDataSource(Guid id, string payOrderNum, DateTime? amountDate, string costPeriod,string remark, string payer = null)
        {
            // The text values are escaped into the query string; id and amountDate are formatted raw.
            // A null amountDate or text value becomes an empty value, and the date uses the
            // current culture's format.
            return base.Request<PrintMergeInfoReceiptModel>(string.Format("GetPrintDataSource?id={0}&payOrderNum={1}&amountDate={2}&costPeriod={3}&remark={4}&payer={5}", id, HttpUtility.UrlEncode(payOrderNum), amountDate, HttpUtility.UrlEncode(costPeriod), HttpUtility.UrlEncode(remark), HttpUtility.UrlEncode(payer))); 
        }
    }
}
