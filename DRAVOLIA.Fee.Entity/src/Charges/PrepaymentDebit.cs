/*
 * Maps prepayment_debit, a link row tying one PrepaymentIn entry (PrepayID) to one PaymentHistory
 * record (PaymentId); both links are required because the keys are non-nullable Guids. Neither
 * PrepaymentIn nor PaymentHistory declares a collection of these rows, so the link can be
 * navigated only from this side.
 */
using System;
using System.ComponentModel.DataAnnotations;
using DRAVOLIA.Fee.Entity.Enums;
using System.ComponentModel.DataAnnotations.Schema;

//PrepaymentDebitDTO
namespace DRAVOLIA.Fee.Entity.Charges
{
    [Table("prepayment_debit")]
    public class PrepaymentDebit : RowVersion_DTO, ISFYPushStatus
    {
        [ForeignKey("PrepaymentIn")]
        public Guid PrepayID { get; set; }
        public string SeriorNum { get; set; }

        [ForeignKey("PaymentHistory")]
        public Guid PaymentId { get; set; }
        public string Remark { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public virtual PrepaymentIn PrepaymentIn { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public virtual PaymentHistory PaymentHistory { get; set; }

        [Column("CrudStatus")]
        public Int64? CrudStatus { get; set; }

        [Column("PushStatus")]
        public Int64? PushStatus { get; set; }

        [Column("PushFailCount")]
        public Int32 PushFailCount { get; set; }

        public EnumDataOperator DataOperator { get; set; }
    }

}
