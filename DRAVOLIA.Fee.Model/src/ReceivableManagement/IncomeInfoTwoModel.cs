using System;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// Income row like IncomeInfoModel, with CostAttributeID and CostAttribute added. TotalAmount
    /// is a string, so sums need parsing.
    /// </summary>
    public class IncomeInfoTwoModel
    {
        public System.Guid ID { get; set; }
        public System.Guid? VillageID { get; set; }
        /// <summary>
        /// BuildingID is nullable while HouseID is not, so a house row may have no building.
        /// </summary>
        public System.Nullable<Guid> BuildingID { get; set; }
        /// <summary>
        /// 小区编码
        /// </summary>
        public string VilliageNO { get; set; }
        /// <summary>
        /// BuildingNO and HouseNO are display codes.
        /// </summary>
        public string BuildingNO { get; set; }
        /// <summary>
        /// 房屋Id
        /// </summary>
        public Guid HouseID { get; set; }
        public string HouseNO { get; set; }
        /// <summary>
        /// HouseCode is carried beside HouseNO.
        /// </summary>
        public string HouseCode { get; set; }

  
        /// <summary>
        ///收入项目ID
        /// </summary>
        public Guid? CostAttributeID  { get; set; }

        /// <summary>
        /// 收费附属信息
        /// </summary>
        public string CostAttribute { get; set; }

        /// <summary>
        /// 收费总额
        /// </summary>
        public string TotalAmount { get; set; }


        /// <summary>
        /// 缴费时间
        /// </summary>
        public DateTime? AmountDate { get; set; }

        /// <summary>
        /// 缴费人
        /// </summary>
        public string Payer { get; set; }
        /// <summary>
        /// 支付方式ID
        /// </summary>
        public Guid? PaymentMethodID { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PaymentMethod { get; set; }
        /// <summary>
        /// 收款人
        /// </summary>
        public string Cashier { get; set; }
        /// <summary>
        /// 生效时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 生效时间
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Operation is a page column rendered as a string.
        /// </summary>
        public string Operation { get; set; }

        /// <summary>
        /// CostPeriod and EndCostPeriod bound the period range as strings.
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// CreatedTime stays null until set.
        /// </summary>
        public DateTime? CreatedTime { get; set; }

        /// <summary>
        /// 数据来源标志：对接数据/线上支付
        /// </summary>
        public EnumDataSource? DataSource { get; set; }
        /// <summary>
        /// 支付渠道
        /// </summary>
        public string PayMentChannel { get; set; }
        /// <summary>
        /// EndCostPeriod is the upper end of the CostPeriod range.
        /// </summary>
        public string EndCostPeriod { get; set; }
    }
}
