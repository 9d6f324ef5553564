/*
 * Print-tracking operations for PrintMain, sent to the remote PrintMain controller through the
 * inherited Request methods. They cover checking whether a business record may be printed,
 * creating and updating print records, fetching report data sources for deposit, temporary-charge
 * and prepayment receipts, and clearing print records.
 */
using DRAVOLIA.Fee.Entity.Print;
using DRAVOLIA.Fee.IBusiness.Print;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.RdlcModels;
using System;
using System.Collections.Generic;
using System.Web;

namespace DRAVOLIA.Fee.Business.Print
{
    /// <summary>
    /// 打印业务表Bussiness层
    /// </summary>
    [arvato.WebFrame.Infrastructure.Unity.Regist(Type = typeof(IPrintMainBusiness))]
    public class PrintMainBusiness : DRAVOLIA.Fee.RemotingBusiness.CommonRepository<PrintMain>, IPrintMainBusiness
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PrintMainBusiness()
        {
            this.ClassName = "PrintMainBusiness";
        }

        /// <summary>
        /// 校验是否可以打印
        /// </summary>
        public PrintMain CheckPrinted(string PrintType, Guid BusinessKey)
        {
            // PrintType and BusinessKey go in the query string with no body, and the PrintMain
            // returned is whatever the server places in Data.
            return Request<PrintMain>(string.Format("CheckPrinted?PrintType={0}&BusinessKey={1}", PrintType, BusinessKey));
        }

        /// <summary>
        /// 创建校验打印
        /// </summary>
        public void CreatePrint(PrintCreateModel printCreateModel)
        {
             // Uses the untyped Request, so the response text is discarded; only a 500 result or a
             // transport error, thrown as an exception, reports failure.
             Request("CreatePrint", printCreateModel);
        }

        /// <summary>
        /// 更新校验打印
        /// </summary>
        public void UpdatePrint(PrintUpdateModel printUpdateModel)
        {
            Request("UpdatePrint", printUpdateModel);
        }


        /// <summary>
        /// 获取押金打印的数据源
        /// </summary>
        public List<ReceiptModel> GetForegiftPrintDataSource(Guid id, string remark)
        {
            return Request<List<ReceiptModel>>(string.Format("GetForegiftPrintDataSource?id={0}&remark={1}", id, remark));
        }

        /// <summary>
        /// 获取临时收费打印的数据源
        /// </summary>
        public List<ReceiptModel> GetTempChargePrintDataSource(Guid id, string remark)
        {
            // remark is URL-encoded here so characters such as '&' or spaces stay inside the
            // parameter; for example "a&b" is sent as "a%26b".
            return Request<List<ReceiptModel>>(string.Format("GetTempChargePrintDataSource?id={0}&remark={1}", id, HttpUtility.UrlEncode(remark)));
        }


        /// <summary>
        /// 获取预交金打印的数据源
        /// </summary>
        public List<PrepaymentModel> GetPrepaymentPrintDataSource(Guid id, string remark)
        {
            return Request<List<PrepaymentModel>>(string.Format("GetPrepaymentPrintDataSource?id={0}&remark={1}", id, remark));
        }

        public string CleanPrintMain(Guid VillageId, string PrintType, Guid BusinessKey)
        {
            // All three keys travel in the query string with no body, and the envelope's Data is
            // returned converted to a string.
            return Request<string>(string.Format("CleanPrintMain?VillageId={0}&PrintType={1}&BusinessKey={2}", VillageId, PrintType, BusinessKey));
        }
    }
}
