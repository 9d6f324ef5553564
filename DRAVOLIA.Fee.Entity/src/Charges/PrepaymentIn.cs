/*
 * Maps prepayment_in, one prepayment entry that belongs to a required PrepaymentInfo header
 * (PrepaymentId) and a required operating SysUser (OperatorID). RemainValue is non-nullable while
 * Fee is nullable, so a row always carries a remaining balance but may lack a total. PrepaymentOut
 * rows hang off an entry through their EnterId and appear here as PrepaymentOuts. Its adjustment
 * markers and ids mirror those on PaymentHistory, plus an extra isAbjustTwo string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Entity.Enums;
using System.ComponentModel.DataAnnotations.Schema;

//PrepaypIn收费  PrepaymentInDTO
namespace DRAVOLIA.Fee.Entity.Charges
{
    [Table("prepayment_in")]
    public class PrepaymentIn : OutDTO, ISFYPushStatus
    {
        /// <summary>
        /// The blank line does not detach the attribute: it still applies to PrepaymentId and names
        /// the PrepaymentInfo navigation.
        /// </summary>
        [ForeignKey("PrepaymentInfo")]

        public Guid PrepaymentId { get; set; }
        /// <summary>
        /// 预存剩余额度
        /// </summary>
        public decimal RemainValue { get; set; }

        public Int32 Year { get; set; }
        public string Periods { get; set; }
        /// <summary>
        /// 实収資金总額
        /// </summary>

        public Decimal? Fee { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? OperateTime { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        [ForeignKey("SysUser")]
        public Guid OperatorID { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// 收款人（出纳）
        /// </summary>
        public string payee { get; set; }

        public EnumReturnWay? ReturnWay { get; set; }
        /// <summary>
        /// 标记预存应收单是否是转账调整生成的
        /// </summary>
        public string IsTrans { get; set; }
        /// <summary>
        /// 标记负数预存调整生成退款单
        /// </summary>
        public string IsRBack { get; set; }

        /// <summary>
        /// 标记是否生成全新的预存记录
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
        /// 存储实收调整单unique主键ID
        /// </summary>
        public Guid? RealIncomId { get; set; }
        /// <summary>
        /// 存储预存调整单unique主键的ID
        /// </summary>
        public Guid? PrePayId { get; set; }
        /// <summary>
        /// ForegiftId and TemporaryChageId are the same adjustment ids that PaymentHistory carries,
        /// stored here as nullable Guids.
        /// </summary>
        public Guid? ForegiftId { get; set; }
        public Guid? TemporaryChageId { get; set; }
        public string isAbjustTwo { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public virtual PrepaymentInfo PrepaymentInfo { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public virtual SysUser SysUser { get; set; }
        /// <summary>
        /// This collection is hidden from JSON along with PrepaymentOut.PrepaymentIn, which avoids
        /// a serialization loop between the two classes.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public virtual ICollection<PrepaymentOut> PrepaymentOuts { get; set; }


        [Column("CrudStatus")]
        public Int64? CrudStatus { get; set; }

        [Column("PushStatus")]
        public Int64? PushStatus { get; set; }

        [Column("PushFailCount")]
        public Int32 PushFailCount { get; set; }

        public EnumDataOperator DataOperator { get; set; }
    }
}
