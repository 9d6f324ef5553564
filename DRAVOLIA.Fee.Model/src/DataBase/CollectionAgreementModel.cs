using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// Bank collection agreement for one house. ChargeItemName (a list) and ItemName (a string)
    /// both describe charge items, and neither is derived from the other here. IsCombinedPay is
    /// nullable, so null is a third state besides true and false.
    /// </summary>
    public class CollectionAgreementModel
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid VillageId { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 楼栋ID
        /// </summary>
        public Guid BuildingId { get; set; }

        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }

        /// <summary>
        /// 协议号
        /// </summary>
        public string AgreementCode { get; set; }

        /// <summary>
        /// 房屋编号
        /// </summary>
        public string HouseNO { get; set; }

        /// <summary>
        /// 产权人
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 银行账户
        /// </summary>
        public string BankCardNo { get; set; }

        /// <summary>
        /// 是否组合缴费
        /// </summary>
        public bool? IsCombinedPay { get; set; }

        /// <summary>
        /// 银行名称
        /// </summary>
        public string BankName { get; set; }

        /// <summary>
        /// 银行编号
        /// </summary>
        public string BankCode { get; set; }

        /// <summary>
        /// 收费项目
        /// </summary>
        public List<string> ChargeItemName { get; set; }

        /// <summary>
        /// 收费项目
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 身份证
        /// </summary>
        public string Identity { get; set; }

        /// <summary>
        /// 代收版本号
        /// </summary>
        public Guid CollectVersion { get; set; }
    }
}
