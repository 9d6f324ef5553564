/*
 * Print-history operations for the PrintHistory entity, each sent to the remote PrintHistory
 * controller through the inherited Request method, with the constructor's ClassName fixing that
 * controller segment.
 */
using DRAVOLIA.Fee.Entity.Print;
using DRAVOLIA.Fee.IBusiness.Print;
using DRAVOLIA.Fee.Model.RdlcModels;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Business.Print
{
    /// <summary>
    /// 打印历史记录人Bussiness层
    /// </summary>
    [arvato.WebFrame.Infrastructure.Unity.Regist(Type = typeof(IPrintHistoryBusiness))]
    public class PrintHistoryBusiness : DRAVOLIA.Fee.RemotingBusiness.CommonRepository<PrintHistory>, IPrintHistoryBusiness
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public PrintHistoryBusiness()
        {
            this.ClassName = "PrintHistoryBusiness";
        }

        /// <summary>
        /// 创建打印记录
        /// </summary>
        public PrintHistory CreatePrintHistory(PrintHistory printHistory)
        {
            // The record is posted as the JSON body, and the server's Data is returned as the
            // created PrintHistory.
            return Request<PrintHistory>("CreatePrintHistory", printHistory);
        }

        /// <summary>
        /// 获取首次打印的数据源
        /// </summary>
        public List<ReceiptModel> GetFirstPrintContent(Guid MainID)
        {
            // MainID travels in the query string, so an empty body is posted and the receipt rows
            // come back from Data.
            return Request<List<ReceiptModel>>(string.Format("GetFirstPrintContent?MainID={0}", MainID));
        }

        /// <summary>
        /// 获取首次打印的数据源
        /// </summary>
        public List<PrepaymentModel> GetFirstPrepayPrintContent(Guid MainID)
        {
            return Request<List<PrepaymentModel>>(string.Format("GetFirstPrepayPrintContent?MainID={0}", MainID));
        }



    }
}
