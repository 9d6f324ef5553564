using DRAVOLIA.Fee.Entity.DataBase;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.Commission
{
    /// <summary>
    /// 佣金应收表
    /// </summary>
    [Table("commission_receivable")]
    public class CommissionReceivable : RowVersion_DTO
    {
        /// <summary>
        /// 小区ID
        /// </summary>
        [ForeignKey("Village")]
        public Guid? VillageId { get; set; }

        /// <summary>
        /// 项目ID
        /// </summary>
        [ForeignKey("ChargItem")]
        public Guid? ItemId { get; set; }

        /// <summary>
        /// 账期（2018-01）
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 年
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// 月
        /// </summary>
        public string Month { get; set; }

        /// <summary>
        /// 应收
        /// </summary>
        public decimal Receivable { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        #region 实体
        /// <summary>
        /// Receivable is a plain decimal with no rounding on read, unlike ReceivableMainChild, so
        /// any rounding has to happen before it is stored.
        /// </summary>
        [JsonIgnore]
        public virtual ChargItem ChargItem { get; set; }

        /// <summary>
        /// CostPeriod is stored as text next to separate Year and Month values, so all three must
        /// be kept in step when written.
        /// </summary>
        [JsonIgnore]
        public virtual Village Village { get; set; }
        #endregion
    }
}
