/*
 * Charges data shapes in four groups: list and query models, save and update wrappers, JSON
 * request and response payloads, and one configuration reader. The list and query models cover
 * corrections, deposits, refunds, transfer confirmations, adjustments, receipts and receivables.
 * Each save or update wrapper pairs MF_ entity records with TF_ record lists, and sometimes a
 * Collection_Calcuate. Request payloads derive from SendState, keep dates both as a string and as
 * a JsonIgnore'd DateTime, and nest entry lists. Newtonsoft.Json turns them into the body, and
 * code/msg/data comes back in ReceiptResponse. QFReceiptConfig reads appSettings on every property
 * access, with no caching.
 */
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.DataBase;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DRAVOLIA.Fee.Model.Charges
{
    /// <summary>
    /// Flat view of a correction record for listing and filtering. Unlike the request payloads, it
    /// carries Send_State as its own string rather than inheriting it from SendState. The two
    /// nullable times let a query leave either bound open.
    /// </summary>
    public class CorrectionListModel : RowVersion_DTO
    {
        public Guid? VillageID { get; set; }
        public string VillageCode { get; set; }
        public string VillageName { get; set; }
        public string BuildingName { get; set; }
        public string HouseNo { get; set; }
        public string State { get; set; }
        public string StateIndex { get; set; }
        public string BilNo { get; set; }
        public Nullable<DateTime> StartTime { get; set; }
        public Nullable<DateTime> EndTime { get; set; }
        public string PayBank_No { get; set; }
        public string Bank_Type { get; set; }
        public string Cashier { get; set; }
        public string Cashier_BankNo { get; set; }
        public string Cashier_Bank { get; set; }
        public decimal RefundOrder_Amt { get; set; }
        public string Refund_Resion { get; set; }
        public DateTime Create_Date { get; set; }
        public string Operation { get; set; }
        public string ShMan { get; set; }
        public string ShState { get; set; }
        public DateTime? ShTme { get; set; }
        public string ShReasion { get; set; }
        public string ShTMan { get; set; }
        public string ShTState { get; set; }
        public DateTime? ShTTme { get; set; }
        public string ShTReasion { get; set; }
        public string GzMan { get; set; }
        public string Send_State { get; set; }
    }


    /// <summary>
    /// One MF_CorrectionList together with its TF_CorrectionList rows, so a single call can save
    /// both. A null or empty list means only the MF_ record carries data.
    /// </summary>
    public class CorrectionListSaveModel
    {
        public MF_CorrectionList MF_CorrectionList { get; set; }
        public List<TF_CorrectionList> TF_CorrectionList { get; set; }
    }

    /// <summary>
    /// Holds both PayBankNo and PayBank_No as separate properties; they are not linked, so each
    /// must be set on its own. RDeposit_ID is nullable, so a record without a linked RDeposit keeps
    /// it null instead of Guid.Empty.
    /// </summary>
    public class DepositListModel : RowVersion_DTO
    {
        public string Deposit_No { get; set; }
        public string Bank_Slips { get; set; }
        public string PayBankNo { get; set; }
        public string PayBank_No { get; set; }
        public string Bank_Type { get; set; }
        public string Control_Unit { get; set; }
        public decimal Deposit_Amt { get; set; }
        public string Rem { get; set; }
        public string R_Reason { get; set; }
        public DateTime Deposit_Date { get; set; }
        public DateTime Create_Date { get; set; }
        public Guid VillageId { get; set; }
        public string VillageCode { get; set; }
        public string VillageName { get; set; }
        public string File_URL { get; set; }
        public Nullable<DateTime> StartTime { get; set; }
        public Nullable<DateTime> EndTime { get; set; }
        public string IsRDeposit { get; set; }
        public Guid? RDeposit_ID { get; set; }
        public string RDeposit_No { get; set; }
        public string Operation { get; set; }
        public string Send_State { get; set; }
    }


    public class DepositListSaveModel
    {
        public MF_Desposit MF_Desposit { get; set; }
        public List<TF_Desposit> TF_Desposit { get; set; }
    }

    /// <summary>
    /// Edit form of a deposit: the changed MF_Desposit, new TF_Desposit rows to add, and the Guids
    /// of rows to delete. The three parts are independent, so an update that only removes rows can
    /// leave the other two null.
    /// </summary>
    public class DepositListUpdateModel
    {
        public MF_Desposit EditMF_Desposit { get; set; }
        public List<TF_Desposit> AddTF_Desposit { get; set; }
        public List<Guid> DeleteTF_Desposit { get; set; }
    }

    /// <summary>
    /// Transfer payload whose amounts (transferOutAmount, transferInAmount, feeAmount) are strings,
    /// so they serialize as JSON strings and the caller fixes their formatting.
    /// </summary>
    public class FundAllocationRequest : SendState
    {
        /// <summary>
        /// 划拨单号
        /// </summary>
        public string transferBillNo { get; set; }

        /// <summary>
        /// 小区号
        /// </summary>
        public string communityNo { get; set; }

        /// <summary>
        /// 收款公司
        /// </summary>
        public string receCompany { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public string bizDate { get; set; }

        /// <summary>
        /// Typed copy of the document date. JsonIgnore keeps it out of the serialized body, so only
        /// the string bizDate is sent; code that sets one must keep the other in step by hand.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public DateTime bizADate { get; set; }

        /// <summary>
        /// 划拨类型
        /// </summary>
        public string transferType { get; set; }

        /// <summary>
        /// 转出账号
        /// </summary>
        public string transferOutAccount { get; set; }

        /// <summary>
        /// 转入账号
        /// </summary>
        public string transferInAccount { get; set; }

        /// <summary>
        /// 转账金额
        /// </summary>
        public string transferOutAmount { get; set; }

        /// <summary>
        /// 收款科目
        /// </summary>
        public string transferInSubject { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public string transferInAmount { get; set; }


        /// <summary>
        /// 手续费
        /// </summary>
        public string feeAmount { get; set; }

        /// <summary>
        /// 手续费账号
        /// </summary>
        public string feeAccount { get; set; }

        /// <summary>
        /// 来源系统
        /// </summary>
        public string originSys { get; set; }

        /// <summary>
        /// 项目编码
        /// </summary>
        public string itemPro { get; set; }

        /// <summary>
        /// 划款流程代码
        /// </summary>
        public string fundMoveFlowCode { get; set; }
    }

    /// <summary>
    /// Every getter reads ConfigurationSettings.AppSettings on each access, so a changed config
    /// value is seen without caching, and a missing key becomes "" through the ?? fallback.
    /// </summary>
    public class QFReceiptConfig
    {
        public string Url { get {
                return System.Configuration.ConfigurationSettings.AppSettings["QFUrl"] ?? "";
            } }

        public string IsStartDate
        {
            get
            {
                return System.Configuration.ConfigurationSettings.AppSettings["QFIsStartDate"] ?? "";
            }
        }


        public string StartDate { get
            {
                return System.Configuration.ConfigurationSettings.AppSettings["QFStartDate"] ?? "";
            }
        }

        public string EndDate
        {
            get
            {
                return System.Configuration.ConfigurationSettings.AppSettings["QFEndDate"] ?? "";
            }
        }

        /// <summary>
        /// Page or batch size with a default. A missing, empty or whitespace "QFSize" gives 50,
        /// while "200" gives 200.
        /// </summary>
        public int Size { get
            {
                string size = System.Configuration.ConfigurationSettings.AppSettings["QFSize"];
                if (string.IsNullOrWhiteSpace(size))
                {
                    return 50;
                }
                // int.Parse throws FormatException for non-numeric text such as "abc", and
                // OverflowException above Int32.MaxValue, so a bad setting fails on read instead
                // of falling back to 50.
                int value = int.Parse(size);
                return value;
            } }

    }


    /// <summary>
    /// Adjustment list row linking several source records by Guid (Free_ID, RealIncomId, PrePayId,
    /// ForegiftId, TemporaryChageId). These are non-nullable, so an unused link holds Guid.Empty.
    /// Amt is a non-nullable decimal here, while AbjustmentModel has it nullable.
    /// </summary>
    public class RealAbjustListModel:RowVersion_DTO
    {
        public string houseInfo { get; set; }
        public Guid MainId { get; set; }
        public Guid Free_ID { get; set; }
        public Guid RealIncomId { get; set; }
        public Guid PrePayId { get; set; }
        public Guid ForegiftId { get; set; }
        public Guid TemporaryChageId { get; set; }
        public Guid VillageID { get; set; }
        public string VillageNo { get; set; }
        public string VillageName { get; set; }
        public Guid BuildingID { get; set; }
        public string BuildingNo { get; set; }
        public string BuildingName { get; set; }
        public Guid HouseID { get; set; }
        public string HouseNo { get; set; }
        public string HouseName { get; set; }
        public Guid CostAttributeID { get; set; }
        public string CostAttributeNo { get; set; }
        public string CostAttributeName { get; set; }
        public Guid CostItemId { get; set; }
        public string ItemName { get; set; }
        public decimal Amt { get; set; }
        public string PaymentChannel { get; set; }
        public Guid PaymentMethodID { get; set; }
        public string PaymentMethod { get; set; }
        public string Payer { get; set; }
        public string Cashier { get; set; }
        public DateTime AmountDate { get; set; }
        public string AmountReasion { get; set; }
        public string CostPeriod { get; set; }
        public string OperationName { get; set; }
        public int AbjustCount { get; set; }
        public string IsCreateNew { get; set; }

    }

    /// <summary>
    /// Receipt payload. Newtonsoft serializes the inherited Send_Count and Send_State along with
    /// the business fields, since neither is JsonIgnore'd.
    /// </summary>
    public class ReceiptRequest : SendState
    {
        /// <summary>
        /// 收据单号
        /// </summary>
        public string receiptBillNo { get; set; }

        /// <summary>
        /// 小区号
        /// </summary>
        public string communityNo { get; set; }

        /// <summary>
        /// 单据正式日期
        /// </summary>
        public string bizDate { get; set; }

        /// <summary>
        /// Excluded from JSON, so only the string bizDate reaches the body, and the two must be set
        /// together.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public DateTime bizAADate { get; set; }

        /// <summary>
        /// 收据类型
        /// </summary>
        public string recType { get; set; }

        /// <summary>
        /// 银行账号
        /// </summary>
        public string receiptAccNo { get; set; }

        /// <summary>
        /// 银行账号名
        /// </summary>
        public string receiptAccount { get; set; }

        /// <summary>
        /// 结算方式
        /// </summary>
        public string settleMethod { get; set; }

        /// <summary>
        /// 结算账号
        /// </summary>
        public string settleAccount { get; set; }

        /// <summary>
        /// 往来单位
        /// </summary>
        public string contactUnit { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string rpSummary { get; set; }

        /// <summary>
        /// 项目编码
        /// </summary>
        public string itemPro { get; set; }

        /// <summary>
        /// 来源系统
        /// </summary>
        public string originSys { get; set; }

        /// <summary>
        /// Decimal, so it serializes as a JSON number, while the fee in each EntryBody is a string
        /// and goes out quoted. The code does not check that the entries add up to this total.
        /// </summary>
        public decimal amount { get; set; }

        /// <summary>
        /// 账龄分析使用
        /// </summary>
        public string propertyTypeBill { get; set; }


        /// <summary>
        /// Nested line items, written as a JSON array. A null list serializes as null under
        /// Newtonsoft's default settings, not as [].
        /// </summary>
        public List<EntryBody> entry { get; set; }
    }

    /// <summary>
    /// One receipt line. The year and month come as separate strings (receiptYears, receiptMonth)
    /// rather than one period value.
    /// </summary>
    public class EntryBody
    {
        /// <summary>
        /// 收费项目
        /// </summary>
        public string chargingItem { get; set; }

        /// <summary>
        /// 收据费用
        /// </summary>
        public string receiptFee { get; set; }

        /// <summary>
        /// 对方科目
        /// </summary>
        public string contrastAccount { get; set; }

        /// <summary>
        /// 对方科目编号
        /// </summary>
        public string contrastAccNo { get; set; }

        /// <summary>
        /// 现流编码
        /// </summary>
        public string cashFlowItem { get; set; }

        /// <summary>
        /// 行说明
        /// </summary>
        public string remarks { get; set; }

        /// <summary>
        /// 收据年份
        /// </summary>
        public string receiptYears { get; set; }

        /// <summary>
        /// 收据月份
        /// </summary>
        public string receiptMonth { get; set; }

        /// <summary>
        /// 财务类型
        /// </summary>
        public string propertyType { get; set; }
    }


    /// <summary>
    /// Same pattern as ReceiptRequest: amount is a decimal total, billStatus is a string code whose
    /// values are listed above, and the entries are strings.
    /// </summary>
    public class PrepaymentDebtRequest : SendState
    {
        /// <summary>
        /// 单据编码
        /// </summary>
        public string rpBudgetBillNo { get; set; }

        /// <summary>
        /// 小区号
        /// </summary>
        public string communityNo { get; set; }

        /// <summary>
        /// 单据正式日期
        /// </summary>
        public string bizDate { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public DateTime bizAADate { get; set; }

        /// <summary>
        /// 项目编码
        /// </summary>
        public string itemPro { get; set; }

        /// <summary>
        /// 单据状态:
        ///0.未发布
        ///1.已发布
        ///2.已审核
        ///3.已生成计划账单
        ///4.已生成应收收款通知单
        ///9.不使用
        /// </summary>
        public string billStatus { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string rpSummary { get; set; }

        /// <summary>
        /// 来源系统
        /// </summary>
        public string originSys { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal amount { get; set; }

        /// <summary>
        /// Monthly budget lines. Each has a budget year/month pair and a receive year/month pair,
        /// so a line can budget one month and collect in another.
        /// </summary>
        public List<PrepaymentDebtEntityBody> entry { get; set; }
    }

    public class PrepaymentDebtEntityBody
    {
        /// <summary>
        /// 收费项目
        /// </summary>
        public string chargeItem { get; set; }

        /// <summary>
        /// 财务类型
        /// </summary>
        public string propertyType { get; set; }

        /// <summary>
        /// 预算月金额
        /// </summary>
        public string budgetMonthAmount { get; set; }
 
        /// <summary>
        /// 往来单位
        /// </summary>
        public string contactUnit { get; set; }

        /// <summary>
        /// 预算账单年份
        /// </summary>
        public string budgetBillYear { get; set; }

        /// <summary>
        /// 预算账单月份
        /// </summary>
        public string budgetBillMonth { get; set; }

        /// <summary>
        /// 收款年份
        /// </summary>
        public string receiveBillYear { get; set; }

        /// <summary>
        /// 收款月份
        /// </summary>
        public string receiveBillMonth { get; set; }
    }

    /// <summary>
    /// Shared send tracking for all request payloads. Send_Count starts at 0 and Send_State at null
    /// until the sending code sets them.
    /// </summary>
    public class SendState
    {
        /// <summary>
        /// 发送次数
        /// </summary>
        public int Send_Count { get; set; }

        /// <summary>
        /// 发送状态
        /// </summary>
        public string Send_State { get; set; }
    }

    /// <summary>
    /// Generic reply shape. data is typed as object, so Newtonsoft yields a JObject, JArray or
    /// primitive, and the caller must convert it (for example into DataLists).
    /// </summary>
    public class ReceiptResponse
    {
        /// <returns>请求成功返回:200, 请求失败返回:100</returns>
        public int code { get; set; }

        /// <returns> 业务接收</returns>
        public string msg { get; set; }
         
        /// <summary>
        /// 额外返回，没值时为空
        /// </summary>
        public Object data { get; set; }
    }

    /// <summary>
    /// Per-account message pair, shaped to be read from the loosely typed data of a
    /// ReceiptResponse.
    /// </summary>
    public class DataLists
    {
        public string receiptAccNo { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// Receivable statement payload. The project code property is named itePro here, while
    /// ReceiptRequest names it itemPro, so the JSON key differs between the two payloads.
    /// </summary>
    public class ReceivableStatementRequest:SendState
    {
        /// <summary>
        /// 单据编码
        /// </summary>
        public string receivableBillNo { get; set; }

        /// <summary>
        /// 小区号
        /// </summary>
        public string communityNo { get; set; }

        /// <summary>
        /// 物管类型
        /// </summary>
        public string propertyType { get; set; }

        /// <summary>
        /// 单据正式日期
        /// </summary>
        public string bizDate { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public DateTime bizAADate { get; set; }

        /// <summary>
        /// 单据状态:
        ///0.未发布
        ///1.已发布
        ///2.已审核出账
        ///3.已生成计划账单
        ///4.已生成应收收款通知单
        ///9.不使用
        /// </summary>
        public string billStatus { get; set; }

        /// <summary>
        /// 单据类型:
        ///0.计划账单
        ///1.应收账单
        /// </summary>
        public string billType { get; set; }

        /// <summary>
        /// 款项类型:
        ///0.欠收
        ///1.对账
        ///2.转账
        ///3.其他
        /// </summary>
        public string transferType { get; set; }

        /// <summary>
        /// 应收费用
        /// </summary>
        public string receivableFee { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public string amountFee { get; set; }

        /// <summary>
        /// 税额
        /// </summary>
        public string taxFee { get; set; }

        /// <summary>
        /// 未结算费用
        /// </summary>
        public string unSettledFee { get; set; }

        /// <summary>
        /// 项目编码
        /// </summary>
        public string itePro { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string rpSummary { get; set; }

        /// <summary>
        /// 来源系统
        /// </summary>
        public string originSys { get; set; }

        /// <summary>
        /// 是否同步确认
        /// </summary>
        public string isComfirm { get; set; }

        /// <summary>
        /// Each line carries its own fee, tax rate, amount and tax, with matching account names and
        /// codes. All are strings, so the arithmetic between them is not enforced here.
        /// </summary>
        public List<EntryBodyS> entry { get; set; }
    }


    /// <summary>
    /// yearCyc holds the cycle year and month as one string, unlike the separate year and month
    /// fields in the other entry types.
    /// </summary>
    public class EntryBodyS
    {
        /// <summary>
        /// 物管类型
        /// </summary>
        public string propertyType { get; set; }

        /// <summary>
        /// 收费项目
        /// </summary>
        public string chargingItem { get; set; }

        /// <summary>
        /// 往来单位
        /// </summary>
        public string contactUnit { get; set; }

        /// <summary>
        /// 周期年月
        /// </summary>
        public string yearCyc { get; set; }

        /// <summary>
        /// 费用
        /// </summary>
        public string receivableFee { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public string taxRate { get; set; }

        /// <summary>
        /// 收入金额
        /// </summary>
        public string receivableAmount { get; set; }

        /// <summary>
        /// 税务金额
        /// </summary>
        public string taxFee { get; set; }

        /// <summary>
        /// 会计科目
        /// </summary>
        public string receivableAccount { get; set; }

        /// <summary>
        /// 业务科目
        /// </summary>
        public string contrastAccount { get; set; }

        /// <summary>
        /// 税务科目
        /// </summary>
        public string taxAccount { get; set; }

        /// <summary>
        /// 会计科目编码
        /// </summary>
        public string receivableAccNo { get; set; }

        /// <summary>
        /// 业务科目编码
        /// </summary>
        public string contrastAccNo { get; set; }

        /// <summary>
        /// 应收账单主键
        /// </summary>
        public string rpReceivableBillId { get; set; }

        /// <summary>
        /// 税务科目编码
        /// </summary>
        public string taxAccNo { get; set; }
    }

    /// <summary>
    /// Refund listing row in the same shape as CorrectionListModel, except that it has
    /// RefundOrder_No where that model has BilNo.
    /// </summary>
    public class RefundOrderModel : RowVersion_DTO
    {
        public Guid? VillageID { get; set; }
        public string VillageCode { get; set; }
        public string VillageName { get; set; }
        public string BuildingName { get; set; }
        public string HouseNo { get; set; }
        public string State { get; set; }
        public string StateIndex { get; set; }
        public string RefundOrder_No { get; set; }
        public Nullable<DateTime> StartTime { get; set; }
        public Nullable<DateTime> EndTime { get; set; }
        public string PayBank_No { get; set; }
        public string Bank_Type { get; set; }
        public string Cashier { get; set; }
        public string Cashier_BankNo { get; set; }
        public string Cashier_Bank { get; set; }
        public decimal RefundOrder_Amt { get; set; }
        public string Refund_Resion { get; set; }
        public DateTime Create_Date { get; set; }
        public string Operation { get; set; }
        public string Send_State { get; set; }
    }
    
    
    
    /// <summary>
    /// One MF_RefundOrder with its TF_RefundOrder rows, saved together.
    /// </summary>
    public class RefundOrderSaveModel
    {
        public MF_RefundOrder MF_RefundOrder { get; set; }
        public List<TF_RefundOrder> TF_RefundOrder { get; set; }
    }

    /// <summary>
    /// Pairs a FundAllocation with its Collection_Calcuate, so one save carries both records.
    /// </summary>
    public class SaveFundAllocation
    {
        public FundAllocation FundAllocation { get; set; }
        public Collection_Calcuate Collection_Calcuate { get; set; }
    }


    /// <summary>
    /// Transfer confirmation row in the same shape as DepositListModel, including the separate
    /// PayBankNo and PayBank_No properties and a nullable reversal link (RTransFer_ID).
    /// </summary>
    public class TransFerConfirModel : RowVersion_DTO
    {
        public Guid? VillageID { get; set; }
        public string VillageCode { get; set; }
        public string VillageName { get; set; }
        public string BuildingName { get; set; }
        public string HouseNo { get; set; }
        public Nullable<DateTime> StartTime { get; set; }
        public Nullable<DateTime> EndTime { get; set; }
        public string Bank_Slips { get; set; }
        public string Control_Unit { get; set; }
        public string TransFer_No { get; set; }
        public string PayBankNo { get; set; }
        public string PayBank_No { get; set; }
        public string Bank_Type { get; set; }
        public decimal TransFre_Amt { get; set; }
        public string Rem { get; set; }
        public string R_Reason { get; set; }
        public string File_URL { get; set; }
        public DateTime TransFer_Date { get; set; }
        public DateTime Create_Date { get; set; }
        public string IsRTransFer { get; set; }
        public Guid? RTransFer_ID { get; set; }
        public string RTransFer_No { get; set; }
        public string Operation { get; set; }
        public string Send_State { get; set; }
    }
    
    
    
    public class TransFerConfirSaveModel
    {
        public MF_TransFerConfir MF_TransFerConfir { get; set; }
        public List<TF_TransFerConfir> TF_TransFerConfir { get; set; }
    }

    /// <summary>
    /// Changed header, rows to add and Guids of rows to delete, mirroring DepositListUpdateModel.
    /// </summary>
    public class TransFerConfirUpdateModel
    {
        public MF_TransFerConfir EditMF_TransFerConfir { get; set; }
        public List<TF_TransFerConfir> AddTF_TransFerConfir { get; set; }
        public List<Guid> DeleteTF_TransFerConfir { get; set; }
    }


    /// <summary>
    /// Bundles the MF_Abjustment and TF_Abjustment records with a RealAbjustList entity and a
    /// free-form AbjustStr string, so one save can carry all three.
    /// </summary>
    public class AbjustMentSaveModel
    {
        public MF_Abjustment MF_Abjustment { get; set; }
        public List<TF_Abjustment> TF_Abjustment { get; set; }
        public RealAbjustList RealAbjustList { get; set; }

        public string AbjustStr { get; set; }
    }

    /// <summary>
    /// Superset of RealAbjustListModel, adding fields such as Abjust_Str, OtherOldId, the document
    /// numbers and the period year/month pairs.
    /// </summary>
    public class AbjustmentModel:RowVersion_DTO
    {
        public string houseInfo { get; set; }
        public Guid MainId { get; set; }
        public Guid Free_ID { get; set; }
        public string Abjust_Str { get; set; }
        public Guid RealIncomId { get; set; }
        public Guid PrePayId { get; set; }
        public Guid ForegiftId { get; set; }
        public Guid TemporaryChageId { get; set; }
        public Guid VillageID { get; set; }
        public string VillageNo { get; set; }
        public string VillageName { get; set; }
        public Guid BuildingID { get; set; }
        public string BuildingNo { get; set; }
        public string BuildingName { get; set; }
        public Guid HouseID { get; set; }
        public string HouseNo { get; set; }
        public string HouseName { get; set; }
        public Guid CostAttributeID { get; set; }
        public string CostAttributeNo { get; set; }
        public string CostAttributeName { get; set; }
        public Guid CostItemId { get; set; }
        public string ItemName { get; set; }
        /// <summary>
        /// Nullable here, unlike RealAbjustListModel.Amt, so a row without an amount reads as null
        /// and not 0.
        /// </summary>
        public decimal? Amt { get; set; }
        public string PaymentChannel { get; set; }
        public Guid PaymentMethodID { get; set; }
        public string PaymentMethod { get; set; }
        public string Payer { get; set; }
        public string Cashier { get; set; }
        public DateTime AmountDate { get; set; }
        public string AmountReasion { get; set; }
        public string CostPeriod { get; set; }
        public string OperationName { get; set; }
        public int AbjustCount { get; set; }
        public string isABabjustStr { get; set; }
        public string IsCreateNew { get; set; }
        public Guid OtherOldId { get; set; }
        public string BList { get; set; }
        public string Abjust_No { get; set; }
        public string BIL_NO { get; set; }
        public string CreatedUser { get; set; }
        public string CostPeriodYear { get; set; }
        public string CostPeriodMonth { get; set; }
        public string PreYear { get; set; }
        public string PreMonth {get; set;}
    }


    /// <summary>
    /// Adjustment payload. Its int code has no JsonIgnore, so it is sent with the body and goes out
    /// as 0 when unset.
    /// </summary>
    public class AbjustmentRequest : SendState
    {
        /// <summary>
        /// 单据编码
        /// </summary>
        public string billCode { get; set; }

        /// <summary>
        /// 小区编码
        /// </summary>
        public string company { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// 单据状态:
        ///0.未审核
        ///1.已审核
        ///2.已作废
        /// </summary>
        public string billStatus { get; set; }

        /// <summary>
        /// 单据正式日期
        /// </summary>
        public string bizDate { get; set; }

        /// <summary>
        /// Typed date kept out of JSON, so bizDate is the only date sent.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public DateTime bizADate { get; set; }

        /// <summary>
        /// 项目编码
        /// </summary>
        public string itepro { get; set; }

        /// <summary>
        /// 来源系统
        /// </summary>
        public string originSys { get; set; }

        /// <returns>请求成功返回:200, 请求失败返回:100</returns>
        public int code { get; set; }

        /// <summary>
        /// 账龄分析使用
        /// </summary>
        public string propertyTypeBill { get; set; }

        public List<EntryAbjustBody> entry { get; set; }
    }

    /// <summary>
    /// One adjustment line. costperiod holds YYYYMM, while year and month repeat it as separate
    /// strings, and the caller must keep the three consistent.
    /// </summary>
    public class EntryAbjustBody
    {
        /// <summary>
        /// 调账状态:1.全款 2.部分款
        /// </summary>
        public string adjustmentStatus { get; set; }

        /// <summary>
        /// 收费项目
        /// </summary>
        public string chargingitem { get; set; }

        /// <summary>
        /// 费用年月 YYYYMM
        /// </summary>
        public string costperiod { get; set; }

        /// <summary>
        /// 调整金额
        /// </summary>
        public string amountReceived { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string rmk { get; set; }

        /// <summary>
        /// 费用年份
        /// </summary>
        public string year { get; set; }

        /// <summary>
        /// 费用月份
        /// </summary>
        public string month { get; set; }

        /// <summary>
        /// 物管类型编码
        /// </summary>
        public string propertyType { get; set; }

        /// <summary>
        /// 往来单位
        /// </summary>
        public string contacuUnit { get; set; }

        /// <summary>
        /// 调整支付方式
        /// </summary>
        public string paymentmethod { get; set; }

        /// <summary>
        /// 调整渠道
        /// </summary>
        public string receiveType { get; set; }
    }

    /// <summary>
    /// Refund payload. refundType takes the string codes "1" or "2" as documented, and billStatus
    /// uses the codes listed below.
    /// </summary>
    public class RefundOrderRequest : SendState
    {
        /// <summary>
        /// 单据编码
        /// </summary>
        public string billCode { get; set; }

        /// <summary>
        /// 小区号
        /// </summary>
        public string company { get; set; }

        /// <summary>
        /// 单据正式日期
        /// </summary>
        public string bizDate { get; set; }

        /// <summary>
        /// Not serialized, so the string bizDate carries the date in the body.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public DateTime bizADate { get; set; }

        /// <summary>
        /// 申请人
        /// </summary>
        public string applicant { get; set; }

        /// <summary>
        /// 申请部门
        /// </summary>
        public string appPerDep { get; set; }

        /// <summary>
        /// 职位
        /// </summary>
        public string position { get; set; }

        /// <summary>
        /// 缴款小区
        /// </summary>
        public string payCommunity { get; set; }

        /// <summary>
        /// 转出公司
        /// </summary>
        public string paidCompany { get; set; }

        /// <summary>
        /// 转出账号
        /// </summary>
        public string paidAccount { get; set; }

        /// <summary>
        /// 退款类型
        /// 预收款1，暂存款2
        /// </summary>
        public string refundType { get; set; }

        /// <summary>
        /// 收款人
        /// </summary> 
        public string payeeName { get; set; }

        /// <summary>
        /// 收款人账号
        /// </summary>
        public string payeeAccount { get; set; }

        /// <summary>
        /// 开户银行
        /// </summary>
        public string bankAccount { get; set; }

        /// <summary>
        /// 单据状态:
        ///0.未审核
        ///1.已审核
        ///2.已作废
        /// </summary>
        public string billStatus { get; set; }

        /// <summary>
        /// 项目编号
        /// </summary>
        public string villageId { get; set; }

        /// <summary>
        /// 退款原因
        /// </summary>
        public string reasons { get; set; }

        /// <summary>
        /// Serialized with the request because it is not JsonIgnore'd; unset, it is sent as 0.
        /// </summary>
        public int code { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public string paymentway { get; set; }

        /// <summary>
        /// 项目编码
        /// </summary>
        public string itePro { get; set; }

        /// <summary>
        /// 账龄分析使用
        /// </summary>
        public string propertyTypeBill { get; set; }

        /// <summary>
        /// Refund lines, where amount is a string, unlike the decimal total on ReceiptRequest.
        /// </summary>
        public List<EntryRefundOrderBody> entry { get; set; }
    }

    /// <summary>
    /// paymentId is marked JsonIgnore, so code can tie a line to a payment in memory without that
    /// field reaching the JSON body.
    /// </summary>
    public class EntryRefundOrderBody
    {
        /// <summary>
        /// 收费项目
        /// </summary>
        public string chargingItem { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public string amount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string rmk { get; set; }

        /// <summary>
        /// 费用年份
        /// </summary>
        public string year { get; set; }

        /// <summary>
        /// 费用月份
        /// </summary>
        public string month { get; set; }

        /// <summary>
        /// 物管类型编码
        /// </summary>
        public string propertyType { get; set; }

        /// <summary>
        /// 往来单位
        /// </summary>
        public string contactUnit { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public string paymentway { get; set; }

        /// <summary>
        /// 支付ID
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string paymentId { get; set; }
    }

  

    /// <summary>
    /// Receipt listing row. Amt and the three dates are nullable, so empty database values map to
    /// null, and CostYear, CostMonth and CostDay are kept as separate strings.
    /// </summary>
    public class ReceiptDatatModel : RowVersion_DTO
    {
        public Guid? VillageID { get; set; }
        public string VillageNo { get; set; }
        public string VillageName { get; set; }
        public string BillsType { get; set; }
        public string PayKey { get; set; }
        public string ReceiptNo { get; set; }
        public Nullable<decimal> Amt { get; set; }
        public string CostYear { get; set; }
        public string CostMonth { get; set; }
        public string CostDay { get; set; }
        public Nullable<DateTime> StartTime { get; set; }
        public Nullable<DateTime> EndTime { get; set; }
        public Nullable<DateTime> ReceiptDate { get; set; }
        public string Send_State { get; set; }
        public string Rem { get; set; }
        public string ProjectCode { get; set; }
        public string Operation { get; set; }
    
    }


    /// <summary>
    /// Receivable statement listing row, with the same nullable Amt and date range as
    /// ReceiptDatatModel.
    /// </summary>
    public class ReceivableDatatModel:RowVersion_DTO
    {
        public Guid? VillageID { get; set; }
        public string VillageNo { get; set; }
        public string VillageName { get; set; }
        public string BillsType { get; set; }
        public string ReceivableStatementNo { get; set; }
        public Nullable<decimal> Amt { get; set; }
        public Nullable<DateTime> StartTime { get; set; }
        public Nullable<DateTime> EndTime { get; set; }
        public Nullable<DateTime> ReceivableStatementDate { get; set; }
        public string Send_State { get; set; }
        public string Rem { get; set; }
        public string Operation { get; set; }
        /// <summary>
        /// 小区编码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// VillagePropertyCode and IsSure are plain strings. Nothing here restricts their values.
        /// </summary>
        public string VillagePropertyCode { get; set; }
        public string IsSure { get; set; }
    }


    /// <summary>
    /// Batch form of ReceivableStatementSaveModel. It carries lists of MF_ and TF_ records and a
    /// list of Collection_Calcuate, so several statements can be saved in one call. Nothing here
    /// pairs list items by position.
    /// </summary>
    public class ReceivableListStatementSaveModel
    {
        public List<MF_ReceivableStatement> MF_ReceivableStatement { get; set; }
        public List<TF_ReceivableStatement> TF_ReceivableStatement { get; set; }
        public List<Collection_Calcuate> Collection_Calcuate { get; set; }
    }

    /// <summary>
    /// One MF_SMS with its TF_SMSList rows.
    /// </summary>
    public class SMSListSaveModel
    {
        public MF_SMS MF_SMS { get; set; }
        public List<TF_SMS> TF_SMSList { get; set; }
    }


    public class SMS_TemplateModel
    {
        public string BilNo { get; set; }
        public string SMsgText { get; set; }
    }

    /// <summary>
    /// SMS send request. templateParam is a Dictionary, which Newtonsoft writes as a JSON object
    /// with one property per key. For example, a single key "name" becomes {"name":"..."}.
    /// </summary>
    public class RequestSmsData
    {
        public string receiverPhone { get; set; }
        public string notifySource { get; set; }
        public string sendOrgid { get; set; }
        public string templateCode { get; set; }
        public Dictionary<string,string> templateParam { get; set; }
        public string content { get; set; }
    }

   /// <summary>
   /// SMS reply. Unlike ReceiptResponse.data, data here is a string, so a non-string JSON value in
   /// the reply would not deserialize into it.
   /// </summary>
   public class ResponseSmsData
    {
        public int code { get; set; }
        public string msg { get; set; }
        public string source { get; set; }
        public string data { get; set; }
    }


    /// <summary>
    /// Single-statement save: one MF_ReceivableStatement, its TF_ rows and one Collection_Calcuate.
    /// </summary>
    public class ReceivableStatementSaveModel
    {
        public MF_ReceivableStatement MF_ReceivableStatement { get; set; }
        public List<TF_ReceivableStatement> TF_ReceivableStatement { get; set; }
        public Collection_Calcuate Collection_Calcuate { get; set; }
    }


    /// <summary>
    /// One MF_Receipt, its TF_Receipt rows and the Collection_Calcuate to save with them.
    /// </summary>
    public class ReceiptSaveModel
    {
        public MF_Receipt MF_Receipt { get; set; }
        public List<TF_Receipt> TF_Receipt { get; set; }
        public Collection_Calcuate Collection_Calcuate { get; set; }
    }
}
