/*
 * Declares SMS batch services for MF_SMS. It offers a base queryable and a paged list. Fee rows,
 * template rows and the header are fetched by bill number. The state is updated as a string.
 * Creation from an SMSListSaveModel and sending by bill number both return a string.
 */
using System.Collections.Generic;
using DRAVOLIA.Fee.Model.Charges;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Charges;
using System.Linq;
using DRAVOLIA.Fee.Model.ReceivableManagement;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface ISMSListBusiness : ICommonRepository<MF_SMS>
    {
        IQueryable<MF_SMS> BaseAllNotDeleted();
        DataGrid<SMSModel> GetDataSource(SMSModel model, QueryParameters paging);
        List<SMSSearchFeeModel> GetListSMSListByNo(string bilNo);
        List<SMS_TemplateModel> GetListSMSTemplateListByNo(string bilNo);

        MF_SMS GetMfSMSByNo(string bilNo);

        void updateMfSmsStateByNo(string bilNo, string state);

        string CreateSMSList(SMSListSaveModel smsListSaveModel);

        string SendSMSByNo(string bilNo);
    }
}
