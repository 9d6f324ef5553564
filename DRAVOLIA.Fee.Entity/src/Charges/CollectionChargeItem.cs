/*
 * Maps table collection_charge_item. Each row links one collection agreement to one charge item
 * through two Guid foreign keys, and ForeignKey pairs each key with its navigation property.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.DataBase;
using Newtonsoft.Json;
namespace DRAVOLIA.Fee.Entity.Charges
{
    /// <summary>
    /// 自动收款协议中的收费项目实体
    /// </summary>

    [Table("collection_charge_item")]
    public class CollectionChargeItem: RowVersion_DTO
    {
        /// <summary>
        /// 协议ID
        /// </summary>
        [ForeignKey("CollectionAgreementInfo")]
        public Guid CollectionAgreementID { get; set; }
        /// <summary>
        /// 收费项目ID
        /// </summary>
        [ForeignKey("ChargItem")]
        public Guid ItemID { get; set; }

        /// <summary>
        /// JsonIgnore leaves the agreement object out of JSON, so serialized output carries it as
        /// CollectionAgreementID.
        /// </summary>
        [JsonIgnore]
        public  virtual  CollectionAgreementInfo CollectionAgreementInfo { get; set; }
        /// <summary>
        /// Likewise, the charge item is serialized as ItemID alone.
        /// </summary>
        [JsonIgnore]
        public virtual ChargItem ChargItem { get; set; }
    }
}
