/*
 * Extends the PrintHistory repository with a create call that returns a PrintHistory and two
 * first-print content reads for a main id, as receipt rows or prepayment rows.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Print;
using DRAVOLIA.Fee.Model.RdlcModels;

namespace DRAVOLIA.Fee.IBusiness.Print
{
    public interface IPrintHistoryBusiness : ICommonRepository<PrintHistory>
    {
        PrintHistory CreatePrintHistory(PrintHistory printHistory);

        List<ReceiptModel> GetFirstPrintContent(Guid MainID);

        List<PrepaymentModel> GetFirstPrepayPrintContent(Guid MainID);
    }
}
