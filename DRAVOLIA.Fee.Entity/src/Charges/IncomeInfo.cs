using System;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.System;
using Newtonsoft.Json;
namespace DRAVOLIA.Fee.Entity.Charges
{
    /// <summary>
    /// 收款单实体
    /// </summary>
    [Table("real_income_main")]
    public class IncomeInfo: RowVersion_DTO
    {
        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid? VillageID { get; set; }
        /// <summary>
        /// 楼栋ID
        /// </summary>
        public Guid? BuildingID { get; set; }
        /// <summary>
        /// 房屋ID
        /// </summary>
        [ForeignKey("HouseInfo")]
        public Guid? HouseID { get; set; }
        /// <summary>
        /// The house for this receipt. HouseID is nullable, so a receipt may exist with no house
        /// and this navigation then stays null.
        /// </summary>
        [JsonIgnore]
        public  virtual  HouseInfo HouseInfo { get; set; }
        /// <summary>
        /// 收款总金额
        /// </summary>
        public Decimal? TotalAmount { get; set; }
        //缴费日期
        public DateTime? AmountDate { get; set; }
        /// <summary>
        /// 缴费人
        /// </summary>
        public string Payer { get; set; }
        //房屋编码
        [NotMapped]
        public string IncomeCode { get; set; }
        /// <summary>
        /// 支付方式
        /// </summary>
        [ForeignKey("SysDicItem")]
        public Guid? PaymentMethod { get; set; }
        /// <summary>
        /// 计费期间
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// Navigation for PaymentMethod, a dictionary item. It is excluded from JSON, and callers
        /// use the Guid instead.
        /// </summary>
        [JsonIgnore]
        public virtual SysDicItem SysDicItem { get; set; }
        /// <summary>
        /// 收款人
        /// </summary>
        [ForeignKey("SysUser")]
        public Guid? Cashier { get; set; }
        /// <summary>
        /// Navigation for Cashier, the user who took the payment. It is excluded from JSON so that
        /// user records are not serialized with the receipt.
        /// </summary>
        [JsonIgnore]
        public virtual SysUser SysUser { get; set; }
        /// <summary>
        /// 收据单号
        /// </summary>
        public string IncomeNumber { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

    }
}
