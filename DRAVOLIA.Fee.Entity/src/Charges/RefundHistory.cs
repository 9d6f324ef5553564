/*
 * Maps refund_history, where each row is a refund raised against a required PaymentHistory row and
 * collected in that row's RefundHistorys. It records the refunded amount and late fee as nullable
 * decimals, along with a transaction status, a review status and a process id, and carries the
 * same push-tracking columns as PaymentHistory.
 */
using System;
using DRAVOLIA.Fee.Entity.Enums;
using System.ComponentModel.DataAnnotations;
using DRAVOLIA.Fee.Entity.DataBase;
using System.ComponentModel.DataAnnotations.Schema;

//RefundHistoryDTO
namespace DRAVOLIA.Fee.Entity.Charges
{
    [Table("refund_history")]
    public class RefundHistory : RowVersion_DTO, ISFYPushStatus
    {
        /// <summary>
        /// As on PaymentHistory, VillageId and BuildingId are bare columns, while HouseId is an
        /// optional link to HouseInfo.
        /// </summary>
        public Guid? VillageId { get; set; }
        public Guid? BuildingId { get; set; }
        [ForeignKey("HouseInfo")]
        public Guid? HouseId { get; set; }
        [ForeignKey("PaymentHistory")]
        public Guid PaymentHistoryId { get; set; }
        /// <summary>
        /// 交易金额
        /// </summary>
        public Decimal? RefundMoney { get; set; }
        /// <summary>
        /// 滞纳金。
        /// </summary>
        public Decimal? RefundLateFee { get; set; }
        /// <summary>
        /// 交易状态
        /// </summary>
        public EnumRefund Status { get; set; }
        /// <summary>
        /// 冲销单号。
        /// </summary>
        public string IncomeCode { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        public string CostPeriod { get; set; }
        /// <summary>
        ///审核状态:0--未审核 1--审核通过 2--审核不通过
        /// </summary>
        public EnumReviewStatus ReviewStatus { get; set; }
        public EnumReturnWay? ReturnWay { get; set; }
        /// <summary>
        /// 流程ID
        /// </summary>
        public string ProcessId { get; set; }

        /// <summary>
        /// Hidden from JSON so that serializing a refund does not pull in its payment, whose
        /// RefundHistorys would lead back here.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public virtual PaymentHistory PaymentHistory { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public virtual HouseInfo HouseInfo { get; set; }

        [Column("CrudStatus")]
        public Int64? CrudStatus { get; set; }

        [Column("PushStatus")]
        public Int64? PushStatus { get; set; }

        [Column("PushFailCount")]
        public Int32 PushFailCount { get; set; }

        public EnumDataOperator DataOperator { get; set; }
    }
}
