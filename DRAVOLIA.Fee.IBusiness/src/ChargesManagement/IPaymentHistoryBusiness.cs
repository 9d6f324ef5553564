/*
 * Declares the payment-history service on top of ICommonRepository for PaymentHistory. Its create
 * methods turn lists of PaymentHistoryModel, or one of four adjustment models, into an IncomeInfo.
 * Other methods query payment rows by house, by real income main id or by detail id, look up
 * houses by village or building, and return option lists and summary and financial account
 * reports. Reversal comes back as a KeyValuePair of success flag and message. Most create methods
 * share one long positional tail of ids and string flags, so argument order must match the
 * declaration in every variant.
 */
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using arvato.WebFrame.Infrastructure.Data;
using System;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model.Report;



namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    /// <summary>
    /// Inherits the generic repository members for PaymentHistory entities; the methods below add
    /// business operations on top of them.
    /// </summary>
    public interface IPaymentHistoryBusiness : ICommonRepository<PaymentHistory>
    {
        /// <summary>
        /// Builds an IncomeInfo from payment lines for one house, with id, AllArrears, payer,
        /// SerialNumber and payRemark. Unlike the other create variants, payRemark has no default
        /// here, so callers must always pass it.
        /// </summary>
        IncomeInfo CreatePaymentList(List<PaymentHistoryModel> list, Guid id, Guid houseId, string AllArrears, string payer, string SerialNumber, string payRemark);
        /// <summary>
        /// POS variant: takes an explicit payTime after SerialNumber, and payRemark is optional and
        /// last. A call written for CreatePaymentList therefore does not fit this signature
        /// unchanged.
        /// </summary>
        IncomeInfo CreatePaymentListForPos(List<PaymentHistoryModel> list, Guid id, Guid houseId, string AllArrears, string payer, string SerialNumber,DateTime payTime, string payRemark = null);
        /// <summary>
        /// Starts the shared adjustment tail. isCreateNew and isAbjust are strings, not bools, and
        /// _Abjust_Str is free text. Four Guids follow, _RealIncomId, _PrePayId, _ForegiftId and
        /// _TemporaryChageId, in that fixed order. Swapping two of them still compiles, because all
        /// four have the same type.
        /// </summary>
        IncomeInfo CreatePaymentListTwo(List<PaymentHistoryModel> list, Guid id, Guid houseId, string AllArrears, string payer, string isCreateNew, string isAbjust, string _Abjust_Str, Guid _RealIncomId, Guid _PrePayId, Guid _ForegiftId, Guid _TemporaryChageId, string payRemark = null);
        /// <summary>
        /// Same tail as CreatePaymentListTwo, but it also receives oldList, the existing
        /// PaymentHistory entities, next to the new model list.
        /// </summary>
        IncomeInfo CreatePaymentListThree(List<PaymentHistoryModel> list, List<PaymentHistory> oldList, Guid id, Guid houseId, string AllArrears, string payer, string isCreateNew, string isAbjust, string _Abjust_Str, Guid _RealIncomId, Guid _PrePayId, Guid _ForegiftId, Guid _TemporaryChageId, string payRemark = null);


        /// <summary>
        ///  实收调整
        /// </summary>
        /// <param name="paymentAbjustFromPrepayIn"></param>
        /// <param name="id"></param>
        /// <param name="houseId"></param>
        /// <param name="AllArrears"></param>
        /// <param name="payer"></param>
        /// <param name="isCreateNew"></param>
        /// <param name="isAbjust"></param>
        /// <param name="_Abjust_Str"></param>
        /// <param name="_RealIncomId"></param>
        /// <param name="_PrePayId"></param>
        /// <param name="_ForegiftId"></param>
        /// <param name="_TemporaryChageId"></param>
        /// <param name="payRemark"></param>
        /// <returns></returns>
        IncomeInfo CreatePaymentAbjustFromPrepayIn(PaymentAbjustFromPrepayIn paymentAbjustFromPrepayIn, Guid id, Guid houseId, string AllArrears, string payer, string isCreateNew, string isAbjust, string _Abjust_Str, Guid _RealIncomId, Guid _PrePayId, Guid _ForegiftId, Guid _TemporaryChageId, string payRemark = null);
        /// <summary>
        /// 调整
        /// </summary>
        /// <param name="paymentAbjustFromPayment"></param>
        /// <param name="id"></param>
        /// <param name="houseId"></param>
        /// <param name="AllArrears"></param>
        /// <param name="payer"></param>
        /// <param name="isCreateNew"></param>
        /// <param name="isAbjust"></param>
        /// <param name="_Abjust_Str"></param>
        /// <param name="_RealIncomId"></param>
        /// <param name="_PrePayId"></param>
        /// <param name="_ForegiftId"></param>
        /// <param name="_TemporaryChageId"></param>
        /// <param name="payRemark"></param>
        /// <returns></returns>
        IncomeInfo CreatePaymentAbjustFromPayment(PaymentAbjustFromPayment paymentAbjustFromPayment, Guid id, Guid houseId, string AllArrears, string payer, string isCreateNew, string isAbjust, string _Abjust_Str, Guid _RealIncomId, Guid _PrePayId, Guid _ForegiftId, Guid _TemporaryChageId, string payRemark = null);
        /// <summary>
        /// Same parameter tail as the adjustment methods above; only the first argument differs,
        /// here a PaymentAbjustFromTempCharge.
        /// </summary>
        IncomeInfo CreatePaymentAbjustFromTempChargeInfo(PaymentAbjustFromTempCharge paymentAbjustFromTempCharge, Guid id, Guid houseId, string AllArrears, string payer, string isCreateNew, string isAbjust, string _Abjust_Str, Guid _RealIncomId, Guid _PrePayId, Guid _ForegiftId, Guid _TemporaryChageId, string payRemark = null);
        /// <summary>
        /// Fourth adjustment entry point, taking a PaymentAbjustFromForegift with the identical
        /// tail, so all four can be called the same way apart from the source model.
        /// </summary>
        IncomeInfo CreatePaymentAbjustFromForegiftInfo(PaymentAbjustFromForegift paymentAbjustFromForegift, Guid id, Guid houseId, string AllArrears, string payer, string isCreateNew, string isAbjust, string _Abjust_Str, Guid _RealIncomId, Guid _PrePayId, Guid _ForegiftId, Guid _TemporaryChageId, string payRemark = null);

        /// <summary>
        /// Paged PaymentRecordModel rows for one house, with paging taken from QueryParameters.
        /// </summary>
        DataGrid<PaymentRecordModel> GetDataSource(Guid houseId, QueryParameters paging);
        /// <summary>
        /// Unpaged PaymentHistory entities for one house, in contrast to GetDataSource, which
        /// returns a paged grid of view models.
        /// </summary>
        List<PaymentHistory> GetPays(Guid houseId);
        /// <summary>
        /// 根据实收主表编号获取流水
        /// </summary>
        /// <param name="RealID"></param>
        /// <returns></returns>
        List<PaymentHistory> GetPaymentsByRealID(Guid RealID);
        /// <summary>
        /// House lookups by village id or building id; both return full HouseInfo lists.
        /// </summary>
        List<HouseInfo> GetHousesByVillageId(Guid villageId);
        List<HouseInfo> GetHousesByBuildId(Guid buildId);
        /// <summary>
        /// Payment modes as DicItem entries, the same item type the option lists in the other
        /// interfaces return.
        /// </summary>
        List<DicItem> GetPayModeItems();
        /// <summary>
        /// Summary rows for the filter given in QueryPaySummaryModel.
        /// </summary>
        List<PaySummaryModel> GetPaySummaryList(QueryPaySummaryModel model);
        List<DicItem> GetOrgList();
        /// <summary>
        /// Financial account rows for the filter given in QueryFinancialAccountModel.
        /// </summary>
        List<FinancialAccountModel> GetFinancialAccountData(QueryFinancialAccountModel query);

        /// <summary>
        /// Paged PaymentHistoryReceivalbeModel rows for the given Id. GetNumDetail takes the same
        /// Id and returns an int count.
        /// </summary>
        DataGrid<PaymentHistoryReceivalbeModel> GetDataDetail(Guid Id, QueryParameters paging);
        int GetNumDetail(Guid Id);
        /// <summary>
        /// 冲正处理
        /// </summary>
        /// <param name="payment"></param>
        /// <param name="paymentMethodId"></param>
        /// <returns></returns>
        KeyValuePair<bool, string> HedgingBusiness(PaymentRecordModel payment
           , Guid paymentMethodId);
        /// <summary>
        /// 根据实收主表的编号获取流水集合
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        List<PaymentHistory> GetPaymentHistoryByRealIncomeMainId(global::System.Guid id);
        /// <summary>
        /// 根据实收主表编号获取流水集合（不包含当前的ID）
        /// </summary>
        /// <param name="id"></param>
        /// <param name="receviceNewId"></param>
        /// <param name="isCreateNew"></param>
        /// <returns></returns>
        List<PaymentHistory> GetPaymentHistoryByRealIncomeMainIdAndOtherId(Guid id, string receviceNewId, string isCreateNew);
        /// <summary>
        /// 根据实收主表ID和应收主表ID获取流水
        /// </summary>
        /// <param name="realMainId"></param>
        /// <param name="reciveMainId"></param>
        /// <returns></returns>
        PaymentHistory GetPaymentHistoryById(Guid realMainId, Guid reciveMainId);
    }
}
