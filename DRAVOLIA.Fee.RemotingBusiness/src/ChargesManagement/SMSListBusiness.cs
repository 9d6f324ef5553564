/*
 * A client-side proxy for SMS send requests: every method forwards to the inherited Request call,
 * naming the operation and carrying either a body object or values formatted into a query string.
 * The methods cover creating a send request, reading its header, SMS list and templates by bilNo,
 * changing its state and triggering sending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Entity;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;


namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    [Regist(Type = typeof(DRAVOLIA.Fee.IBusiness.ChargesManagement.ISMSListBusiness))]
    public class SMSListBusiness : CommonRepository<DRAVOLIA.Fee.Entity.Charges.MF_SMS>, DRAVOLIA.Fee.IBusiness.ChargesManagement.ISMSListBusiness
    { 
        public SMSListBusiness() 
        { 
            // ClassName is assigned here, so the value is in place before any Request call below
            // runs.
            ClassName = "SMSListBusiness"; 
        }

        public IQueryable<DRAVOLIA.Fee.Entity.Charges.MF_SMS> BaseAllNotDeleted()
        {
            // The full list is fetched before AsQueryable wraps it, so later LINQ operators run in
            // memory over every returned item.
            return  this.Request<List<DRAVOLIA.Fee.Entity.Charges.MF_SMS>>("BaseAllNotDeleted").AsQueryable();
        }

        /// <summary>
        /// 获得数据集合_短信发送申请单
        /// </summary>
        /// <param name="model">查询条件:申请单号,收款单位,付款单位,申请人,状态 </param>
        /// <param name="paging">分页</param>
        public IBusiness.DataGrid<DRAVOLIA.Fee.Model.ReceivableManagement.SMSModel> GetDataSource(DRAVOLIA.Fee.Model.ReceivableManagement.SMSModel model, QueryParameters paging)
        {
            // Both arguments are bundled into one anonymous object, and its property names, model
            // and paging, define the body's shape, so renaming them changes what is sent.
            var query = new
            {
                model = model,
                paging = paging,
            };
            return this.Request<IBusiness.DataGrid<DRAVOLIA.Fee.Model.ReceivableManagement.SMSModel>>("GetDataSource", query);
        }
        /// <summary>
        /// 获得短信发送单的短信清单
        /// </summary>
        public List<DRAVOLIA.Fee.Model.ReceivableManagement.SMSSearchFeeModel> GetListSMSListByNo(string bilNo)
        {
            // bilNo is inserted into the query text as given, and string.Format turns a null bilNo
            // into an empty parameter value.
            return this.Request<List<DRAVOLIA.Fee.Model.ReceivableManagement.SMSSearchFeeModel>>(string.Format("GetListSMSListByNo?bilNo={0}", bilNo));
        }
        /// <summary>
        /// 获得短信发送单的短信模板
        /// </summary>
        public List<DRAVOLIA.Fee.Model.Charges.SMS_TemplateModel> GetListSMSTemplateListByNo(string bilNo)
        {
            // This builds the same bilNo query as the SMS list lookup, but under a different
            // operation name and result type.
            return this.Request<List<DRAVOLIA.Fee.Model.Charges.SMS_TemplateModel>>(string.Format("GetListSMSTemplateListByNo?bilNo={0}", bilNo));
        }
        /// <summary>
        /// 获得短信发送单
        /// </summary>
        public DRAVOLIA.Fee.Entity.Charges.MF_SMS GetMfSMSByNo(string bilNo)
        {
            return this.Request<DRAVOLIA.Fee.Entity.Charges.MF_SMS>(string.Format("GetMfSMSByNo?bilNo={0}", bilNo));
        }

        /// <summary>
        /// 修改短信发送单的短信状态
        /// </summary>
        public void updateMfSmsStateByNo(string bilNo, string state)
        {
            // Both bilNo and state go into the query text, and this non-generic Request overload
            // gives the caller nothing back.
            Request(string.Format("updateMfSmsStateByNo?bilNo={0}&state={1}", bilNo, state));
        }

        /// <summary>
        /// 创建短信发送单
        /// </summary>
        public string CreateSMSList(SMSListSaveModel smsListSaveModel)
        {
            // The save model travels as the body, and the string from Request is returned
            // unchanged.
            return this.Request<string>("CreateSMSList", smsListSaveModel);
        }

        /// <summary>
        /// 发送短信，根据短信发送单的账单号
        /// </summary>
        public string SendSMSByNo(string bilNo)
        {
            // Only the bilNo in the query text identifies what to send, and the resulting string
            // is passed straight back.
            return this.Request<string>(string.Format("SendSMSByNo?bilNo={0}", bilNo));
        }
    }
}
