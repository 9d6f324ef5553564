/*
 * Maps table collection_agreement_info. Each row is tied to a house and a bank by required Guid
 * keys and holds the card holder, card number, identity number and an excluded cost period string.
 * Its charge items are the collection_charge_item rows whose CollectionAgreementID points to this
 * agreement.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.Charges;
using Newtonsoft.Json;
namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 自动收款协议实体
    /// </summary>
    [Table("collection_agreement_info")]
    public class CollectionAgreementInfo: RowVersion_DTO
    {
        /// <summary>
        /// 协议编号
        /// </summary>
        [Column("AgreementCode")]
        public string AgreementCode { get; set; }
        /// <summary>
        /// 房屋ID
        /// </summary>
        [Column("HouseId")]
        [ForeignKey("HouseInfo")]
        public Guid HouseId { get; set; }
        /// <summary>
        /// 银行卡持有人姓名
        /// </summary>
        [Column("OwnerName")]
        public string OwnerName { get; set; }
        /// <summary>
        /// 银行卡号
        /// </summary>
        [Column("BankCardNo")]
        public string BankCardNo { get; set; }
        /// <summary>
        /// 开户行ID
        /// </summary>
        [Column("BankId")]
        [ForeignKey("BankInfo")]
        public Guid BankId { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        [Column("Identity")]
        public string Identity { get; set; }
        /// <summary>
        /// 排除计费期间
        /// </summary>
        [Column("ExcludeCostPeriod")]
        public string ExcludeCostPeriod { get; set; }

        /// <summary>
        /// Navigations are left out of JSON, so a serialized agreement carries HouseId and BankId
        /// instead of the related rows.
        /// </summary>
        [JsonIgnore]
        public virtual HouseInfo HouseInfo { get; set; }
        [JsonIgnore]
        public virtual BankInfo BankInfo { get; set; }
        /// <summary>
        /// Also ignored in JSON, so the item list is never serialized with the agreement.
        /// </summary>
        [JsonIgnore]
        public virtual ICollection<CollectionChargeItem> CollectionChargeItems { get; set; }

    }
}
