/*
 * Maps table receivable_adjustment_info. Each row adjusts one ReceivableMainChild record, with an
 * amount and mode for the bill, a separate amount and mode for the late fee, the adjusting user,
 * the reason, the review status and the process number. It implements ISFYPushStatus and
 * IPushStatus. The trailing region supplies the push state columns, and the explicit CreatedUser
 * and UpdatedUser members route interface access to the inherited properties.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.System;
using Newtonsoft.Json;
namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 实收账单批量调账实体
    /// </summary>
    [Table("receivable_adjustment_info")]
    public class ReceivableAdjustmentInfo : RowVersion_DTO, ISFYPushStatus, IPushStatus
    {
        /// <summary>
        /// Sets the push failure count for newly created objects. When EF loads a row, it
        /// afterwards overwrites this with the stored value.
        /// </summary>
        public ReceivableAdjustmentInfo()
        {
            this.PushFailCount = 0;
        }

        /// <summary>
        /// 小区id
        /// </summary>
        public Guid? VillageId { get; set; }
        /// <summary>
        /// 楼宇id
        /// </summary>
        public Guid? BuildingId { get; set; }
        /// <summary>
        /// 房屋ID
        /// </summary>
        public Guid? HouseId { get; set; }

        /// <summary>
        /// Names the navigation because ReceivableAccountNewID does not follow the naming
        /// convention for ReceivableMainChild. Being a non-nullable Guid, it makes the relationship
        /// required, so every adjustment references one row.
        /// </summary>
        [ForeignKey("ReceivableMainChild")]
        public Guid ReceivableAccountNewID { get; set; }
        /// <summary>
        /// 调账值
        /// </summary>
        public decimal AdjustmentValue { get; set; }
        /// <summary>
        /// 调账方式
        /// </summary>
        public EnumAdjustMode AdjustMode { get; set; }
        /// <summary>
        /// 滞纳金调账值
        /// </summary>
        public decimal AdjustmentLateFee { get; set; }
        /// <summary>
        /// 滞纳金调账方式
        /// </summary>
        public EnumAdjustMode AdjustLateFeeMode { get; set; }
        /// <summary>
        /// 调整期间
        /// </summary>
        public string CostPeriod { get; set; }
        //调账人
        [ForeignKey("SysUser")]
        public Guid AdjustmentPersonID { get; set; }
        //调账理由
        public string Reason { get; set; }
        //调账时间
        public DateTime AdjustmentTime { get; set; }
        //审核状态
        public EnumReviewStatus ReviewStatus { get; set; }
        //审核人
        public string ReviewPerson { get; set; }
        //审核时间
        public DateTime? ShTime { get; set; }
        //发起审核时批量调账的计费期间
        public string PassCostPeriod { get; set; }
        //是滞纳金调账
        public bool IsLateFee { get; set; }
        /// <summary>
        /// 流程编号
        /// </summary>
        public string ProcessId { get; set; }
        /// <summary>
        /// 是否是具体承租人（字典的YesNo）
        /// </summary>
        public bool? IsSure { get; set; }
        /// <summary>
        /// 住房户编号
        /// </summary>
        public string IsHuiZong { get; set; }

        /// <summary>
        /// Skipped in JSON, so serialized adjustments carry only ReceivableAccountNewID.
        /// </summary>
        [JsonIgnore]
        public virtual ReceivableMainChild ReceivableMainChild { get; set; }
        /// <summary>
        /// 调账人
        /// </summary>
        [JsonIgnore]
        public virtual SysUser SysUser { get; set; }

        #region 步骤标准，业务标准新加例（请别删除）
        [Column("CrudStatus")]
        public long? CrudStatus { get; set; }
        [Column("PushStatus")]
        public long? PushStatus { get; set; }
        /// <summary>
        /// Non-nullable, unlike CrudStatus and PushStatus, so it always holds a count.
        /// </summary>
        [Column("PushFailCount")]
        public int PushFailCount { get; set; }
        public EnumDataOperator DataOperator { get; set; }
        /// <summary>
        /// The explicit implementations read and write the base CreatedUser and UpdatedUser, so a
        /// value set through IPushStatus and one set on the entity are the same value.
        /// </summary>
        string IPushStatus.CreatedUser
        {
            get { return this.CreatedUser; }
            set { this.CreatedUser = value; }
        }
        string IPushStatus.UpdatedUser
        {
            get { return this.UpdatedUser; }
            set { this.UpdatedUser = value; }
        }
        #endregion
    }
}
