using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.System;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 【废弃】费用调整表（财务口径） receivable_adj_finance
    /// </summary>
    [Obsolete("【废弃】费用调整表（财务口径） receivable_adj_finance")]
    [Table("receivable_adj_finance")]
    public class ReceivableAdjFinance : RowVersion_DTO, ISFYPushStatus
    {
        /// <summary>
        /// PushFailCount is non-nullable and starts at 0, so a new row counts as never having
        /// failed a push.
        /// </summary>
        public ReceivableAdjFinance()
        {
            PushFailCount = 0;
        }
        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid? VillageId { get; set; }
        /// <summary>
        /// 楼宇ID
        /// </summary>
        public Guid ? BuildingId { get; set; }
        /// <summary>
        /// 房号ID
        /// </summary>
        public Guid ? HouseId { get; set; }
        /// <summary>
        /// 收费Id
        /// </summary>
        [ForeignKey("ReceivableMain")]
        public Guid ReceivableAccountNewID { get; set; }
        /// <summary>
        /// 调整本金
        /// </summary>
        public decimal AdjustmentValue { get; set; }
        /// <summary>
        /// 调整方式 设置1 ,增加 2, 扣除 3
        /// 0是未知
        /// </summary>
        public EnumAdjustMode AdjustMode { get; set; }
        /// <summary>
        /// 调整滞纳金
        /// </summary>
        public decimal AdjustmentLateFee { get; set; }
        /// <summary>
        /// 调整滞纳金方式
        /// </summary>
        public EnumAdjustMode AdjustLateFeeMode { get; set; }
        /// <summary>
        /// 账期
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 发起人(发起人Id)
        /// </summary>
        [ForeignKey("SysUser")]
        public Guid AdjustmentPersonID { get; set; }

        /// <summary>
        /// 发起原因
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// 调整时间
        /// </summary>
        public DateTime AdjustmentTime { get; set; }
        /// <summary>
        /// 审批状态 未审批 0, 审批通过1,未通过2
        /// </summary>
        public EnumReviewStatus ReviewStatus { get; set; }

        /// <summary>
        /// 是否针对滞纳金进行调整
        /// </summary>
        public bool IsLateFee { get; set; }
        /// <summary>
        /// 审批Id
        /// </summary>
        public string ProcessId { get; set; }

        /// <summary>
        /// Navigation properties are excluded from JSON so that serializing a row does not load or
        /// loop through related entities.
        /// </summary>
        [JsonIgnore]
        public virtual ReceivableMain ReceivableMain { get; set; }
        [JsonIgnore]
        public virtual SysUser SysUser { get; set; }
        /// <summary>
        /// 本地修改状态 
        /// </summary>
        [Column("CrudStatus")]
        public long? CrudStatus { get; set; }

        /// <summary>
        /// 推送状态
        /// </summary>
        [Column("PushStatus")]
        public long? PushStatus { get; set; }

        /// <summary>
        /// 推送失败次数
        /// </summary>
        [Column("PushFailCount")]
        public int PushFailCount { get; set; }

        /// <summary>
        /// 数据操作员
        /// </summary>
        public EnumDataOperator DataOperator { get; set; }
    }
}
