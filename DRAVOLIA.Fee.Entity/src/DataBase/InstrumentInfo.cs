/*
 * Maps one meter in instrument_info, tied to a village and to a type and a unit from the
 * dictionary, and optionally to a house through HouseId. It holds the meter's maximum, multiplier,
 * loss and initial reading, and has collections of reading records and charge-item links. It also
 * carries push-tracking fields for the push-status interfaces. Unlike BuildingInfo and ChargItem
 * it derives from RowVersion_DTO, which supplies ID and the audit users forwarded below.
 */
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.System;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 仪表信息
    /// </summary>
    [Table("instrument_info")]
    public class InstrumentInfo : RowVersion_DTO, ISFYPushStatus, IPushStatus
    {
        /// <summary>
        /// Unmapped string form of ID. new Guid in the setter throws for null or malformed text.
        /// </summary>
        [NotMapped]
        public virtual string Id
        {
            get { return ID.ToString(); }
            set { ID = new Guid(value); }
        }

        /// <summary>
        /// 小区
        /// </summary>
        [ForeignKey("Village")]
        public Guid VillageId { get; set; }
        /// <summary>
        /// 仪表号
        /// </summary>
        public string InstNo { get; set; }
        /// <summary>
        /// 仪表状态
        /// </summary>
        public EnumInstStatus InstState { get; set; }
        /// <summary>
        /// 仪表类型
        /// </summary>
        [ForeignKey("InstTypeSysDicItem")]
        public Guid InstType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 绑定ID
        /// </summary>
        [ForeignKey("HouseInfo")]
        public Guid? HouseId { get; set; }
        /// <summary>
        /// 最大值
        /// </summary>
        public decimal Max { get; set; }
        /// <summary>
        /// 倍数
        /// </summary>
        public decimal Multiplying { get; set; }
        /// <summary>
        /// 损耗(%)
        /// </summary>
        public decimal? Loss { get; set; }
        /// <summary>
        /// 初始读数
        /// </summary>
        public decimal Initialreading { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        [ForeignKey("UnitSysDicItem")]
        public Guid Unit { get; set; }

        /// <summary>
        /// The two SysDicItem navigations are told apart by the ForeignKey names on Unit and
        /// InstType. Both keys are non-nullable, so both are required.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysDicItem UnitSysDicItem { get; set; }
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual Village Village { get; set; }

        /// <summary>
        /// HouseId is nullable, so a meter need not be bound to a house and this can be null.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual HouseInfo HouseInfo { get; set; }
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysDicItem InstTypeSysDicItem { get; set; }

        /// <summary>
        /// Each InstrumentRecord points back through its InstrumentInfo property. Both sides are
        /// hidden from serialization so the object graph does not cycle.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual ICollection<InstrumentRecord> InstrumentRecords { get; set; }

        [JsonIgnore]
        [IgnoreDataMember]
        public virtual ICollection<InstChargeItemInfo> InstChargeItemInfos { get; set; }

        /// <summary>
        /// Mapped columns that are hidden from DataContract output.
        /// </summary>
        [Column("CrudStatus")]
        [IgnoreDataMember]
        public long? CrudStatus { get; set; }

        [Column("PushStatus")]
        [IgnoreDataMember]
        public long? PushStatus { get; set; }

        [Column("PushFailCount")]
        [IgnoreDataMember]
        public int PushFailCount { get; set; }

        [IgnoreDataMember]
        public EnumDataOperator DataOperator { get; set; }
        /// <summary>
        /// Forwards the IPushStatus audit users to the values inherited from RowVersion_DTO.
        /// </summary>
        string IPushStatus.CreatedUser
        {
            get { return base.CreatedUser; }
            set { base.CreatedUser = value; }
        }
        string IPushStatus.UpdatedUser
        {
            get { return base.UpdatedUser; }
            set { base.UpdatedUser = value; }
        }
    }
}
