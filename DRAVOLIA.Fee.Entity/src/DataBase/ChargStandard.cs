using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 收费标准
    /// </summary>
    [Table("charg_standard")]
    public class ChargStandard : RowVersion_DTO
    {
        /// <summary>
        /// String form of ID for callers that exchange keys as text. Assigning an invalid string
        /// throws a FormatException.
        /// </summary>
        [NotMapped]
        public virtual string Id
        {
            get { return ID.ToString(); }
            set { ID = new Guid(value); }
        }
        /// <summary>
        /// 标准编号
        /// </summary>
        public string StandardNo { get; set; }
        /// <summary>
        /// 标准名称
        /// </summary>
        public string StandardName { get; set; }
        /// <summary>
        /// 小区
        /// </summary>
        [ForeignKey("Village")]
        public Guid VillageId { get; set; }
        /// <summary>
        /// 费项
        /// </summary>
        [ForeignKey("ChargItem")]
        public Guid? ChargeItemId { get; set; }
        /// <summary>
        /// 计费方式
        /// </summary>
        public EnumChargeType? ChargeType { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool? IsEnable { get; set; }
        /// <summary>
        /// 收费周期
        /// </summary>
        public int? ChargeCycle { get; set; }
        /// <summary>
        /// 收费周期单位
        /// </summary>
        public string ChargeCycleUnit { get; set; }
        /// <summary>
        /// 是否计罚金
        /// </summary>
        public bool? IsPenalty { get; set; }
        /// <summary>
        /// 费
        /// </summary>
        public decimal? Rate { get; set; }
        /// <summary>
        /// 罚金起计天数
        /// </summary>
        public int? ExemptDays { get; set; }
        /// <summary>
        /// 是否允许复合计费
        /// </summary>
        public bool? IsCompounding { get; set; }
        /// <summary>
        /// 收费单价
        /// </summary>
        public decimal? ChargingUnitPrice { get; set; }
        /// <summary>
        /// 预计外销单价1
        /// </summary>
        public decimal? PlannedExternalPrice1 { get; set; }
        /// <summary>
        /// 预计外销单价2
        /// </summary>
        public decimal? PlannedExternalPrice2 { get; set; }
        /// <summary>
        /// 预计外销单价3
        /// </summary>
        public decimal? PlannedExternalPrice3 { get; set; }
        /// <summary>
        /// 对应容量1
        /// </summary>
        public decimal? CorrespondingCount1 { get; set; }
        /// <summary>
        /// 对应容量2
        /// </summary>
        public decimal? CorrespondingCount2 { get; set; }
        /// <summary>
        /// 对应容量3
        /// </summary>
        public decimal? CorrespondingCount3 { get; set; }
        /// <summary>
        /// 罚金
        /// </summary>
        public decimal? Penalty { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 上浮金额
        /// </summary>
        public decimal? UpPrice { get; set; }
        /// <summary>
        /// 下浮金额
        /// </summary>
        public decimal? DownPrice { get; set; }
        /// <summary>
        /// 应缴日期
        /// </summary>
        public EnumPayableDate? PayableDate { get; set; }
        /// <summary>
        /// 补差标志
        /// </summary>
        public EnumSign? Sign { get; set; }
        /// <summary>
        /// 补差前置天数
        /// </summary>
        public int CountDays { get; set; }
        /// <summary>
        /// ChargeItemId is nullable, so this navigation is optional and can be null for a standard
        /// with no fee item. VillageId is not nullable, so every standard must belong to a village.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual ChargItem ChargItem { get; set; }

        [JsonIgnore]
        [IgnoreDataMember]
        public virtual Village Village { get; set; }
        /// <summary>
        /// 审核状态
        /// </summary>
        public EnumReviewStatus? ReviewStatus { get; set; }

        /// <summary>
        /// 是否启用打折
        /// </summary>
        public bool? IsDiscount { get; set; }
        /// <summary>
        /// 打折额度
        /// </summary>
        public decimal? Discount { get; set; }
    }
}
