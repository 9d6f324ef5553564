/*
 * Acts as a client-side proxy for payment-history work: each method turns its arguments into an
 * action name and a body object and passes both to the inherited Request helper. Some action names
 * also carry a query string. Scalar values such as Guids, amounts and flags go into the query
 * string built with string.Format. Lists and models travel as the body, sometimes wrapped in an
 * anonymous object so that several values share one body. The class declares no fields; the only
 * value it sets is the inherited ClassName, assigned in the constructor before any method can run,
 * so the methods need no particular call order.
 */
using System;
using System.Collections.Generic;
using System.Web;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Model.Report;
using DRAVOLIA.Fee.Model;

namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    /// <summary>
    /// The Regist attribute from the Unity infrastructure namespace names IPaymentHistoryBusiness
    /// as the type this class is registered for. The CommonRepository base fixes the entity type to
    /// PaymentHistory.
    /// </summary>
    [Regist(Type = typeof(IPaymentHistoryBusiness))]
    public class PaymentHistoryBusiness : CommonRepository<PaymentHistory>, IPaymentHistoryBusiness
    {
        public PaymentHistoryBusiness()
        {
            // Assigned in the constructor, so the value is already in place before any Request
            // call below is made.
            ClassName = "PaymentHistoryBusiness";
        }

        public IncomeInfo CreatePaymentList(List<PaymentHistoryModel> list, Guid id, Guid houseId, string AllArrears, string payer, string SerialNumber = null, string payRemark = null)
        {
            // Only payer and payRemark pass through HttpUtility.UrlEncode, which turns a space
            // into '+' and '&' into '%26', so a payer of "front desk" is sent as payer=front+desk.
            // A null payRemark encodes to null, and string.Format writes it as an empty value, so
            // the query ends in "&payRemark=". A null SerialNumber likewise becomes an empty
            // field. The receivable list is the body, not part of the query.
            return Request<IncomeInfo>(string.Format("CreatePaymentList?id={0}&houseId={1}&AllArrears={2}&payer={3}&SerialNumber={4}&payRemark={5}", id, houseId, AllArrears, HttpUtility.UrlEncode(payer), SerialNumber, HttpUtility.UrlEncode(payRemark)), list);
        }

        /// <summary>
        /// 供POS中收费使用的方法
        /// </summary>
        /// <param name="list">应收记录集合</param>
        /// <param name="id">实收表的Id</param>
        /// <param name="houseId">房屋Id</param>
        /// <param name="AllArrears">收费的总金额</param>
        /// <param name="payer">收费人</param>
        /// <param name="SerialNumber">POS小票号</param>
        /// <param name="payTime">收费时间</param>
        /// <returns></returns>
        public IncomeInfo CreatePaymentListForPos(List<PaymentHistoryModel> list, Guid id, Guid houseId, string AllArrears, string payer, string SerialNumber, DateTime payTime, string payRemark = null)
        {
            // Targets the CreatePaymentList action with the same six query fields and the
            // receivable list as the body, so the service side sees the same request shape as
            // CreatePaymentList.
            return Request<IncomeInfo>(string.Format("CreatePaymentList?id={0}&houseId={1}&AllArrears={2}&payer={3}&SerialNumber={4}&payRemark={5}", id, houseId, AllArrears, HttpUtility.UrlEncode(payer), SerialNumber, HttpUtility.UrlEncode(payRemark)), list);
        }

        public IncomeInfo CreatePaymentListTwo(List<PaymentHistoryModel> list, Guid id, Guid houseId, string AllArrears, string payer, string isCreateNew, string isAbjust, string Abjust_Str, Guid RealIncomId, Guid PrePayId, Guid ForegiftId, Guid TemporaryChageId, string payRemark = null)
        {
            // The twelve placeholders {0} to {11} are filled by position, so the arguments must
            // stay in the same order as the field names; inserting a field in the middle means
            // renumbering every later index. The Guid values are written in their hyphenated
            // 36-character form, which needs no URL encoding.
            return Request<IncomeInfo>(string.Format("CreatePaymentListTwo?id={0}&houseId={1}&AllArrears={2}&payer={3}&isCreateNew={4}&isAbjust={5}&Abjust_Str={6}&RealIncomId={7}&PrePayId={8}&ForegiftId={9}&TemporaryChageId={10}&payRemark={11}", id, houseId, AllArrears, HttpUtility.UrlEncode(payer), isCreateNew, isAbjust, Abjust_Str, RealIncomId, PrePayId, ForegiftId, TemporaryChageId, HttpUtility.UrlEncode(payRemark)), list);
        }

        public IncomeInfo CreatePaymentListThree(List<PaymentHistoryModel> list, List<PaymentHistory> oldList, Guid id, Guid houseId, string AllArrears, string payer, string isCreateNew, string isAbjust, string Abjust_Str, Guid RealIncomId, Guid PrePayId, Guid ForegiftId, Guid TemporaryChageId, string payRemark = null)
        {
            // Both lists are wrapped in one anonymous object, so the body carries two properties
            // named list and oldList. Those property names come from the variable names, so
            // renaming either parameter renames what is sent.
            return Request<IncomeInfo>(string.Format("CreatePaymentListThree?id={0}&houseId={1}&AllArrears={2}&payer={3}&isCreateNew={4}&isAbjust={5}&Abjust_Str={6}&RealIncomId={7}&PrePayId={8}&ForegiftId={9}&TemporaryChageId={10}&payRemark={11}", id, houseId, AllArrears, HttpUtility.UrlEncode(payer), isCreateNew, isAbjust, Abjust_Str, RealIncomId, PrePayId, ForegiftId, TemporaryChageId, HttpUtility.UrlEncode(payRemark)), new { list, oldList });
        }
        public IncomeInfo CreatePaymentAbjustFromPrepayIn(PaymentAbjustFromPrepayIn paymentAbjustFromPrepayIn, Guid id, Guid houseId, string AllArrears, string payer, string isCreateNew, string isAbjust, string Abjust_Str, Guid RealIncomId, Guid PrePayId, Guid ForegiftId, Guid TemporaryChageId, string payRemark = null)
        {
            // Uses the same twelve-field query as CreatePaymentListTwo. Only the action name and
            // the body differ; here the body is the single PaymentAbjustFromPrepayIn object,
            // passed as it is.
            return Request<IncomeInfo>(string.Format("CreatePaymentAbjustFromPrepayIn?id={0}&houseId={1}&AllArrears={2}&payer={3}&isCreateNew={4}&isAbjust={5}&Abjust_Str={6}&RealIncomId={7}&PrePayId={8}&ForegiftId={9}&TemporaryChageId={10}&payRemark={11}", id, houseId, AllArrears, HttpUtility.UrlEncode(payer), isCreateNew, isAbjust, Abjust_Str, RealIncomId, PrePayId, ForegiftId, TemporaryChageId, HttpUtility.UrlEncode(payRemark)), paymentAbjustFromPrepayIn);

        }

        public IncomeInfo CreatePaymentAbjustFromPayment(PaymentAbjustFromPayment paymentAbjustFromPayment, Guid id, Guid houseId, string AllArrears, string payer, string isCreateNew, string isAbjust, string Abjust_Str, Guid RealIncomId, Guid PrePayId, Guid ForegiftId, Guid TemporaryChageId, string payRemark = null)
        {
            // Shares the query layout of the other adjustment methods; the
            // PaymentAbjustFromPayment model is the whole body.
            return Request<IncomeInfo>(string.Format("CreatePaymentAbjustFromPayment?id={0}&houseId={1}&AllArrears={2}&payer={3}&isCreateNew={4}&isAbjust={5}&Abjust_Str={6}&RealIncomId={7}&PrePayId={8}&ForegiftId={9}&TemporaryChageId={10}&payRemark={11}", id, houseId, AllArrears, HttpUtility.UrlEncode(payer), isCreateNew, isAbjust, Abjust_Str, RealIncomId, PrePayId, ForegiftId, TemporaryChageId, HttpUtility.UrlEncode(payRemark)), paymentAbjustFromPayment);
        }
        public IncomeInfo CreatePaymentAbjustFromTempChargeInfo(PaymentAbjustFromTempCharge paymentAbjustFromTempCharge, Guid id, Guid houseId, string AllArrears, string payer, string isCreateNew, string isAbjust, string Abjust_Str, Guid RealIncomId, Guid PrePayId, Guid ForegiftId, Guid TemporaryChageId, string payRemark = null)
        {
            // The action name ends in "Info" like the method name. The PaymentAbjustFromTempCharge
            // object is the body, with the shared twelve-field query.
            return Request<IncomeInfo>(string.Format("CreatePaymentAbjustFromTempChargeInfo?id={0}&houseId={1}&AllArrears={2}&payer={3}&isCreateNew={4}&isAbjust={5}&Abjust_Str={6}&RealIncomId={7}&PrePayId={8}&ForegiftId={9}&TemporaryChageId={10}&payRemark={11}", id, houseId, AllArrears, HttpUtility.UrlEncode(payer), isCreateNew, isAbjust, Abjust_Str, RealIncomId, PrePayId, ForegiftId, TemporaryChageId, HttpUtility.UrlEncode(payRemark)), paymentAbjustFromTempCharge);
        }
        public IncomeInfo CreatePaymentAbjustFromForegiftInfo(PaymentAbjustFromForegift paymentAbjustFromForegift, Guid id, Guid houseId, string AllArrears, string payer, string isCreateNew, string isAbjust, string Abjust_Str, Guid RealIncomId, Guid PrePayId, Guid ForegiftId, Guid TemporaryChageId, string payRemark = null)
        {
            // Mirrors the method above for the foregift case: same query fields in the same order,
            // with the PaymentAbjustFromForegift object as the body.
            return Request<IncomeInfo>(string.Format("CreatePaymentAbjustFromForegiftInfo?id={0}&houseId={1}&AllArrears={2}&payer={3}&isCreateNew={4}&isAbjust={5}&Abjust_Str={6}&RealIncomId={7}&PrePayId={8}&ForegiftId={9}&TemporaryChageId={10}&payRemark={11}", id, houseId, AllArrears, HttpUtility.UrlEncode(payer), isCreateNew, isAbjust, Abjust_Str, RealIncomId, PrePayId, ForegiftId, TemporaryChageId, HttpUtility.UrlEncode(payRemark)), paymentAbjustFromForegift);
        }

        public void Execute()
        {
            // Sends the bare action name with a null body through the untyped Request overload, so
            // nothing comes back to the caller.
            Request("Execute", null);
        }
        /// <summary>
        /// 依据房屋id获取数据源
        /// </summary>
        /// <param name="houseId"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public DataGrid<PaymentRecordModel> GetDataSource(Guid houseId, QueryParameters paging)
        {
            // The house id goes into the body under the property name model, matching the { model,
            // paging } shape used by other GetDataSource calls, rather than into the query string.
            return Request<DataGrid<PaymentRecordModel>>("GetDataSource", new { model = houseId, paging });
        }

        /// <summary>
        /// 依据房屋id获取收费记录列表
        /// </summary>
        /// <param name="houseId">房屋Id</param>
        /// <returns></returns>
        public List<PaymentHistory> GetPays(Guid houseId)
        {
            // Query-only call with a null body: the action string becomes "GetPays?houseId="
            // followed by the hyphenated Guid.
            return Request<List<PaymentHistory>>(string.Format("GetPays?houseId={0}", houseId), null);
        }

        /// <summary>
        /// 根据实收Id获取收费历史记录列表
        /// </summary>
        /// <param name="RealID">实收Id</param>
        /// <returns></returns>
        public List<PaymentHistory> GetPaymentsByRealID(Guid RealID)
        {
            // The query key keeps the capitalised name RealID, and no body is sent.
            return Request<List<PaymentHistory>>(string.Format("GetPaymentsByRealID?RealID={0}", RealID), null);
        }

        /// <summary>
        /// 依据小区获取所有房屋
        /// </summary>
        /// <param name="villageId">小区Id</param>
        /// <returns></returns>
        public List<HouseInfo> GetHousesByVillageId(Guid villageId)
        {
            // The village id travels only in the query, and the result is typed as a list of
            // HouseInfo.
            return Request<List<HouseInfo>>(string.Format("GetHousesByVillageId?villageId={0}", villageId), null);
        }

        /// <summary>
        /// 根据栋座获取所有房屋
        /// </summary>
        /// <param name="buildId">栋座Id</param>
        /// <returns></returns>
        public List<HouseInfo> GetHousesByBuildId(Guid buildId)
        {
            // Same shape as GetHousesByVillageId, but keyed by buildId under its own action.
            return Request<List<HouseInfo>>(string.Format("GetHousesByBuildId?buildId={0}", buildId), null);
        }

        /// <summary>
        /// 获取支付方式列表
        /// </summary>
        /// <returns></returns>
        public List<DicItem> GetPayModeItems()
        {
            // Has no parameters, so the action name alone selects the call.
            return Request<List<DicItem>>("GetPayModeItems", null);
        }

        public List<PaySummaryModel> GetPaySummaryList(QueryPaySummaryModel model)
        {
            // The whole QueryPaySummaryModel is the body, so new filters belong on that model
            // rather than in a query string.
            return Request<List<PaySummaryModel>>("GetPaySummaryList", model);
        }
        /// <summary>
        /// 查询部门列表
        /// </summary>
        /// <returns></returns>
        public List<DicItem> GetOrgList()
        {
            // No arguments and a null body; the result is typed as a list of DicItem, like
            // GetPayModeItems.
            return Request<List<DicItem>>("GetOrgList", null);
        }
        /// <summary>
        /// 获取资金统计报表数据
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns></returns>
        public List<FinancialAccountModel> GetFinancialAccountData(QueryFinancialAccountModel query)
        {
            // The query model is sent whole as the body.
            return Request<List<FinancialAccountModel>>("GetFinancialAccountData", query);
        }

        /// <summary>
        /// 根据实收Id获取实收认领详情
        /// </summary>
        /// <returns></returns>
        public DataGrid<PaymentHistoryReceivalbeModel> GetDataDetail(Guid Id, QueryParameters paging)
        {
            // Like GetDataSource above, the Id goes into the body under the name model, beside
            // paging.
            return Request<DataGrid<PaymentHistoryReceivalbeModel>>("GetDataDetail", new { model = Id, paging });
        }

        /// <summary>
        /// 根据实收Id获取实收认领详情
        /// </summary>
        /// <returns></returns>
        public int GetNumDetail(Guid Id)
        {
            // Unlike GetDataDetail, sends no paging and asks for an int result; the Id is in the
            // query.
            return Request<int>(string.Format("GetNumDetail?Id={0}", Id), null);
        }

        /// <summary>
        /// 弹出实收记录后，收费登记人点击抵扣/划拨按钮，进行应收划拨处理
        /// </summary>
        public KeyValuePair<bool, string> HedgingBusiness(PaymentRecordModel payment, Guid paymentMethodId)
        {
            // The payment record and the method id are packed into one anonymous body with
            // properties payment and paymentMethodId. The result's Key holds a bool and its Value
            // a string.
            return Request<KeyValuePair<bool, string>>("HedgingBusiness", new { payment, paymentMethodId });
        }
        /// <summary>
        /// 根据实收ID查询相应的PaymentHistory
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<PaymentHistory> GetPaymentHistoryByRealIncomeMainId(Guid id)
        {
            // The query key is Id with a capital I, while the parameter is id.
            return Request<List<PaymentHistory>>(string.Format("GetPaymentHistoryByRealIncomeMainId?Id={0}", id), null);
        }

        /// <summary>
        /// 根据实收ID查询相应的PaymentHistory
        /// </summary>
        /// <param name="id">实收主表ID</param>
        /// <param name="receviceNewId">调剂后的实收ID</param>
        /// <param name="isCreateNew">是否为调剂</param>
        /// <returns></returns>
        public List<PaymentHistory> GetPaymentHistoryByRealIncomeMainIdAndOtherId(Guid id, string receviceNewId, string isCreateNew)
        {
            // receviceNewId and isCreateNew are strings, so they are written into the query
            // exactly as passed; a null one becomes an empty value.
            return Request<List<PaymentHistory>>(string.Format("GetPaymentHistoryByRealIncomeMainIdAndOtherId?id={0}&receviceNewId={1}&isCreateNew={2}", id, receviceNewId, isCreateNew), null);
        }

        /// <summary>
        /// 根据实收主表的Id和应收主表的id获取PaymentHistory
        /// </summary>
        /// <param name="realMainId">实收主表的Id</param>
        /// <param name="reciveMainId">应收主表的id</param>
        /// <returns></returns>
        public PaymentHistory GetPaymentHistoryById(Guid realMainId, Guid reciveMainId)
        {
            // Both ids go in the query, realMainId first and reciveMainId second, and the result
            // is a single PaymentHistory rather than a list.
            return Request<PaymentHistory>(string.Format("GetPaymentHistoryById?realMainId={0}&reciveMainId={1}", realMainId, reciveMainId), null);
        }
    }
}
