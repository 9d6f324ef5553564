/*
 * Declares the PrintMain contract. It has a lookup of an existing record by print type and
 * business key, and create and update calls that take dedicated models. It also has print data
 * sources for foregift, temporary charge and prepayment, each keyed by id with a remark, and a
 * clean call scoped by village.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Print;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.RdlcModels;

namespace DRAVOLIA.Fee.IBusiness.Print
{
    public interface IPrintMainBusiness : ICommonRepository<PrintMain>
    {
        PrintMain CheckPrinted(string PrintType, Guid BusinessKey);

        void CreatePrint(PrintCreateModel printCreateModel);

        void UpdatePrint(PrintUpdateModel printUpdateModel);

        List<ReceiptModel> GetForegiftPrintDataSource(Guid id, string remark);

        List<ReceiptModel> GetTempChargePrintDataSource(Guid id, string remark);

        List<PrepaymentModel> GetPrepaymentPrintDataSource(Guid id, string remark);

        string CleanPrintMain(Guid VillageId, string PrintType, Guid BusinessKey);

    }
}
