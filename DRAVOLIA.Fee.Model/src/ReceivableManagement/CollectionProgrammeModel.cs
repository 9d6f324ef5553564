using System;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.DataBase;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 账单Model
    /// </summary>
  public  class CollectionProgrammeModel
    {

        /// <summary>
        /// ID主键
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 央码
        /// </summary>
        public string CorpCode { get; set; }
        /// <summary>
        /// 开户行ID
        /// </summary>
        public Guid BankId { get; set; }

        /// <summary>
        /// 银行协议号
        /// </summary>
        public string AgencyBankNo { get; set; }
        /// <summary>
        /// 开户银行
        /// </summary>
        public string BankName { get; set; }

        /// <summary>
        /// 本地行
        /// </summary>
        public bool IsLocalBank { get; set; }
  
        /// <summary>
        /// 银行协议协议网点号
        /// </summary>
        public string AgencyNetworkNo { get; set; }
            /// <summary>
        /// 缴费明细代码
        /// </summary>
        public string ChargeItemCode { get; set; }

        /// <summary>
        /// 缴款银行ID
        /// </summary>
        public string PayBankId { get; set; }

        /// <summary>
        /// 缴款银行账户 
        /// </summary>
        public string PayBankNo { get; set; }
    }
}
