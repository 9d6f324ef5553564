/*
 * Maps prepayment_out, a record drawn against one PrepaymentIn entry through the required EnterId,
 * with a required operating SysUser and an optional payment-mode dictionary item. Fee is a
 * non-nullable decimal here, unlike the nullable Fee on PrepaymentIn, and PrepayStatus is a plain
 * bool that starts false.
 */
using System;
using System.ComponentModel.DataAnnotations;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.System;
using System.ComponentModel.DataAnnotations.Schema;
//PrepaymentOut预存应收
namespace DRAVOLIA.Fee.Entity.Charges
{
    [Table("prepayment_out")]
    public class PrepaymentOut : RowVersion_DTO, ISFYPushStatus
    {
        /// <summary>
        /// EnterId is the foreign key behind both the PrepaymentIn navigation below and the
        /// PrepaymentIn.PrepaymentOuts collection.
        /// </summary>
        [ForeignKey("PrepaymentIn")]
        public Guid EnterId { get; set; }
        public String CustomerName { get; set; }
        public String Mobile { get; set; }
        public Decimal Fee { get; set; }
        public Int32 Year { get; set; }
        public string Periods { get; set; }
        public DateTime? OperateTime { get; set; }
        public String SerialNumber { get; set; }
        /// <summary>
        /// PaymentMode is optional and resolves through the SysDicItemPayMode navigation, not
        /// through a property named after the key.
        /// </summary>
        [ForeignKey("SysDicItemPayMode")]
        public Guid? PaymentMode { get; set; }
        public String CostPeriod { get; set; }

        [ForeignKey("SysUser")]
        public Guid OperatorID { get; set; }
        public string ReturnMan { get; set; }
        public bool PrepayStatus { get; set; }
        public String Note { get; set; }
        public EnumReturnWay? ReturnWay { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public virtual PrepaymentIn PrepaymentIn { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public virtual SysUser SysUser { get; set; }
        /// <summary>
        /// 收款方式
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public virtual SysDicItem SysDicItemPayMode { get; set; }


        [Column("CrudStatus")]
        public Int64? CrudStatus { get; set; }

        [Column("PushStatus")]
        public Int64? PushStatus { get; set; }

        [Column("PushFailCount")]
        public Int32 PushFailCount { get; set; }

        public EnumDataOperator DataOperator { get; set; }
    }
}
