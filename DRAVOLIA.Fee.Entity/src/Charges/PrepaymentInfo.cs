/*
 * Maps prepayment_info, the header for a house's prepayment on one charge item. HouseId and ItemId
 * are required, while village, building and payment method are optional. The PrepaymentIn entries
 * recorded against the header are exposed through PrepaymentIns. Like PrepaymentIn it derives from
 * OutDTO, but unlike the entry rows it does not implement ISFYPushStatus or carry the push
 * columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using System.ComponentModel.DataAnnotations.Schema;
//预存管理  PrepaymentInfoDTO
namespace DRAVOLIA.Fee.Entity.Charges
{
    [Table("prepayment_info")]
    public class PrepaymentInfo : OutDTO
    {
        [ForeignKey("Village")]
        public Guid? VillageId { get; set; }
        [ForeignKey("BuildingInfo")]
        public Guid? BuildingId { get; set; }
        [ForeignKey("HouseInfo")]
        public Guid HouseId { get; set; }
        [ForeignKey("ChargItem")]
        public Guid ItemId { get; set; }
        public String CostPeriod { get; set; }
        public String LineNo { get; set; }
        public String Note { get; set; }
        public String SerialNumber { get; set; }
        public string Remark { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public virtual HouseInfo HouseInfo { get; set; }
        /// <summary>
        /// This navigation is paired with PaymentMethod further down by the name given in
        /// PaymentMethod's ForeignKey attribute, so declaration order does not matter.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public virtual SysDicItem SysDicItem { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public virtual Village Village { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public virtual BuildingInfo BuildingInfo { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public virtual ChargItem ChargItem { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public virtual ICollection<PrepaymentIn> PrepaymentIns { get; set; }

        /// <summary>
        /// 预存总额度
        /// </summary>
        public decimal PrepayAmount { get; set; }
        /// <summary>
        /// 收款方式。
        /// </summary>
        [ForeignKey("SysDicItem")]
        public Guid? PaymentMethod { get; set; }
        public EnumDataSource? DataSource { get; set; }

        public String PrepayMan { get; set; }
        public String PrepayPhone { get; set; }
        public DateTime? PrepayDate { get; set; }
        public String Payee { get; set; }


    }
}
