/*
 * Maps the payment_history table, where each row records one collection posted against a required
 * receivable child row (ReceivableId is a non-nullable Guid) and, optionally, a house, an income
 * header and a payment-method dictionary item. Refunds attach to a row through
 * RefundHistory.PaymentHistoryId and appear here as RefundHistorys, while PrepaymentDebit rows
 * point at it through their PaymentId. Yes/no markers such as IsTrans and IsAbjust are kept as
 * strings, and the last four members hold the push-tracking state this class shares with the other
 * charge entities that implement ISFYPushStatus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DRAVOLIA.Fee.Entity.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.DataBase;
//ChargePaymentHistoryDTO
namespace DRAVOLIA.Fee.Entity.Charges
{
    [Table("payment_history")]
    public class PaymentHistory : RowVersion_DTO, ISFYPushStatus
    {
        /// <summary>
        /// New instances stamp BizDate with local time, so a freshly built record always has a
        /// business date. When EF loads a row it runs this constructor first and then assigns the
        /// stored value, so a loaded row keeps its database BizDate, null included.
        /// </summary>
        public PaymentHistory()
        {
            BizDate = DateTime.Now;
        }
        /// <summary>
        /// VillageId and BuildingId carry no ForeignKey attribute and no navigation, so they are
        /// plain columns and no relationship is mapped for them here.
        /// </summary>
        public Guid? VillageId { get; set; }
        public Guid? BuildingId { get; set; }
        /// <summary>
        /// HouseId is nullable, so the house link is optional; the attribute names the HouseInfo
        /// navigation below, which EF pairs with this key by name.
        /// </summary>
        [ForeignKey("HouseInfo")]
        public Guid? HouseId { get; set; }
        /// <summary>
        /// 外键：收费管理中的应收单子表ID。
        /// </summary>
        [ForeignKey("ReceivableMainChild")]
        public Guid ReceivableId { get; set; }
        /// <summary>
        /// 外键：收费管理中的实收单主表ID。
        /// </summary>
        [ForeignKey("IncomeInfo")]
        public Guid? RealIncomeMainId { get; set; }
        /// <summary>
        /// 收款方式。
        /// </summary>
        [ForeignKey("SysDic")]
        public Guid? PaymentMethod { get; set; }
        public EnumDataSource? DataSource { get; set; }
        /// <summary>
        /// 收据号或单据号。
        /// </summary>
        public string IncomeCode { get; set; }
        /// <summary>
        /// 本次实收金额
        /// </summary>
        public Decimal? Payment { get; set; }
        /// <summary>
        /// 滞纳金。
        /// </summary>
        public Decimal LateFee { get; set; }
        /// <summary>
        /// 金额行号。
        /// </summary>
        public string LineNo { get; set; }
        /// <summary>
        /// 标记转账调整单是否生成转账审核的应收单
        /// </summary>
        public string IsTrans { get; set; }
        /// <summary>
        /// 标记负数收费调整单生成退款单
        /// </summary>
        public string IsRBack { get; set; }

        /// <summary>
        /// 标记是否生成新收费记录
        /// </summary>
        public string IsCreateNew { get; set; }
        /// <summary>
        /// 标记是否是调整单
        /// </summary>
        public string IsAbjust { get; set; }

        /// <summary>
        /// String的调整(用于记录调整单)
        /// </summary>
        public string Abjust_Str { get; set; }

        /// <summary>
        /// The same four adjustment ids also appear on PrepaymentIn as nullable Guids and on
        /// RealAbjustList as non-nullable ones.
        /// </summary>
        public Guid? RealIncomId { get; set; }//用于存储实收金额调整单（属性为：正调整）的ID号唯一
        public Guid? PrePayId { get; set; }//用于预收收费
        public Guid? ForegiftId { get; set; }//用于押金收费
        public Guid? TemporaryChageId { get; set; }//用于临时收费

        /// <summary>
        /// Navigations are hidden from JSON, so a serialized record carries only its foreign-key
        /// ids.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public virtual DataBase.HouseInfo HouseInfo { get; set; }
        /// <summary>
        /// 收费方式。
        /// </summary>
        /// 
        [Newtonsoft.Json.JsonIgnore]
        public virtual Entity.System.SysDicItem SysDic { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public virtual DataBase.ReceivableMainChild ReceivableMainChild { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public virtual IncomeInfo IncomeInfo { get; set; }
        /// <summary>
        /// Ignoring this collection, together with RefundHistory.PaymentHistory, keeps JSON
        /// serialization from looping PaymentHistory → RefundHistory → PaymentHistory.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public virtual ICollection<RefundHistory> RefundHistorys { get; set; }
        /// <summary>
        /// 退款方式
        /// </summary>
        public EnumReturnWay? ReturnWay { get; set; }

        /// <summary>
        /// 交款人
        /// </summary>
        public string Payer { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// （交款人身份证编号ID）一个客户可能有多个身份证，一个身份证可能对应多个客户姓名，以身份证确定客户唯一
        /// </summary>
        public Guid? PayerId { get; set; }
        /// <summary>
        /// 卡号户名
        /// </summary>
        public string PayerName { get; set; }
        /// <summary>
        /// 收款人（出纳）
        /// </summary>
        public string Payer2 { get; set; }
        /// <summary>
        /// 代经办人
        /// </summary>
        public string Accepter2 { get; set; }
        /// <summary>
        /// 收款银行
        /// </summary>
        public string Bank { get; set; }
        /// <summary>
        /// 付款公司代码
        /// </summary>
        public string CompanyCode { get; set; }
        /// <summary>
        /// PayCenter中的账单唯一标识
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 支票类型
        /// </summary>
        public string ChequeType { get; set; }
        /// <summary>
        /// 业务日期
        /// </summary>
        public DateTime? BizDate { get; set; }
        /// <summary>
        /// 结算类型
        /// </summary>
        public string SettlementTypeId { get; set; }
        /// <summary>
        /// 银行支票号
        /// </summary>
        public string ChequeNumber { get; set; }

        /// <summary>
        /// 缴费周期
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// The explicit column names match the property names, which pins them against any naming
        /// convention. The same four push members are declared on PrepaymentDebit, PrepaymentIn,
        /// PrepaymentOut and RefundHistory.
        /// </summary>
        [Column("CrudStatus")]
        public Int64? CrudStatus { get; set; }

        [Column("PushStatus")]
        public Int64? PushStatus { get; set; }

        /// <summary>
        /// PushFailCount is non-nullable, so it starts at 0 on a new instance, whereas CrudStatus
        /// and PushStatus start as null.
        /// </summary>
        [Column("PushFailCount")]
        public Int32 PushFailCount { get; set; }

        public EnumDataOperator DataOperator { get; set; }
    }
}
