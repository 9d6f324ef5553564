/*
 * Maps one payment made against a commission receivable to the commission_receivable_payment
 * table. Each row must point at its receivable through ReceivableId and may also carry a village,
 * a charge item and a dictionary entry for the payment method. The scalar id columns are what JSON
 * output carries, while the paired navigation properties let Entity Framework load the related
 * rows.
 */
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.System;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Entity.Commission
{
    /// <summary>
    /// ReceivableId is a non-nullable Guid, so every payment must reference a receivable; the other
    /// foreign keys are nullable and may stay empty.
    /// </summary>
    [Table("commission_receivable_payment")]
    public class CommissionPayment : RowVersion_DTO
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
        /// 应收ID
        /// </summary>
        [ForeignKey("CommissionReceivable")]
        public Guid ReceivableId { get; set; }

        /// <summary>
        /// 缴款方式，字典
        /// </summary>
        [ForeignKey("PaymentMethodDic")]
        public Guid? PaymentMethod { get; set; }

        /// <summary>
        /// 收款人
        /// </summary>
        public string Payee { get; set; }

        /// <summary>
        /// 缴款金额
        /// </summary>
        public decimal? Payment { get; set; }

        /// <summary>
        /// 缴款时间
        /// </summary>
        public DateTime? PaymentTime { get; set; }

        /// <summary>
        /// 账期（2018-01）
        /// </summary>
        public string CostPeriod { get; set; }
        
        /// <summary>
        /// 缴款人
        /// </summary>
        public string Payer { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        #region 实体
        /// <summary>
        /// Json.NET skips each navigation in this region, so a serialized payment holds only ids
        /// and no related entities.
        /// </summary>
        [JsonIgnore]
        public virtual ChargItem ChargItem { get; set; }

        [JsonIgnore]
        public virtual Village Village { get; set; }

        [JsonIgnore]
        public virtual CommissionReceivable CommissionReceivable { get; set; }

        /// <summary>
        /// Loaded through PaymentMethod, which stores a dictionary item id rather than a text
        /// value.
        /// </summary>
        [JsonIgnore]
        public virtual SysDicItem PaymentMethodDic { get; set; }
        #endregion
    }
}
