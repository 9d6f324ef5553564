using System;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.DataBase;
using Newtonsoft.Json;
namespace DRAVOLIA.Fee.Entity.Charges
{
    /// <summary>
    /// 银行协议实体
    /// </summary>
     [Table("collection_programme")]
    public class CollectionProgramme: RowVersion_DTO
    {
        /// <summary>
        /// 小区ID
        /// </summary>
         [ForeignKey("Village")]
        public Guid? VillageID { get; set; }
        /// <summary>
        /// 企业编码
        /// </summary>
        public string CorpCode { get; set; }
        /// <summary>
        /// 代理银行账号
        /// </summary>
        public string AgencyBankNo { get; set; }
        /// <summary>
        /// 银行ID
        /// </summary>
        [ForeignKey("BankInfo")]
        public Guid? BankID { get; set; }
        //<summary>
        /// 代理行网点号
        /// </summary>
        public string AgencyNetworkNo { get; set; }
       /// <summary>
       /// 收款单位编号
       /// </summary>
        public string ChargeItemCode { get; set; }
        /// <summary>
        /// 支付银行id
        /// </summary>
        public string  PayBankId { get; set; }
        /// <summary>
        /// 支付银行账号
        /// </summary>
        public string  PayBankNo { get; set; }

        /// <summary>
        /// Estate this bank scheme applies to. VillageID is nullable, so the navigation can be
        /// null.
        /// </summary>
        [JsonIgnore]
        public virtual Village Village { get; set; }
        
        /// <summary>
        /// Unlike the other navigations in these files, this one has no JsonIgnore, so serializing
        /// a programme also serializes the loaded BankInfo.
        /// </summary>
        public  virtual  BankInfo BankInfo { get; set; }

        /// <summary>
        /// 商户号
        /// </summary>
        public string MerchantNum { get; set; }

        /// <summary>
        /// 接入服务码
        /// </summary>
        public string ServiceNum { get; set; }

        /// <summary>
        /// 银行协议版本
        /// </summary>
        public Guid CollectVersion { get; set; }

        /// <summary>
        /// 银行协议下发起始计费期间
        /// </summary>
        public string CollectStartCostPeriod { get; set; }
    }
}
