using System;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 收入状况  预存Model 并增加查询字段
    /// </summary>
    public class IncomeInfoDespositModel
    {
        /// <summary>
        /// ISSELECT is the row's selection flag on the page; it defaults to false.
        /// </summary>
        public bool ISSELECT { get; set; }

        /// <summary>
        /// ID and Free_ID are non-nullable Guids and default to Guid.Empty when left unset.
        /// </summary>
        public System.Guid ID { get; set; }

        public Guid Free_ID { get; set; }

        /// <summary>
        /// Deposit_No is the document number of this prepayment record.
        /// </summary>
        public string Deposit_No { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        public System.Guid? VillageID { get; set; }

        /// <summary>
        /// 小区编码
        /// </summary>
        public string VillageCode { get; set; }
        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }
        /// <summary>
        /// 楼宇ID
        /// </summary>
        public Guid? BuildingID { get; set; }
        /// <summary>
        /// 楼宇编码
        /// </summary>
        public String BuildingNo { get; set; }
        /// <summary>
        /// 楼宇名称
        /// </summary>
        public string BuildingName { get; set; }
        /// <summary>
        /// 房屋Id
        /// </summary>
        public Guid? HouseID { get; set; }
        /// <summary>
        /// 房屋编码
        /// </summary>
        public string HouseNo { get; set; }

        /// <summary>
        /// HouseCode is carried beside HouseNo; the model does not relate the two.
        /// </summary>
        public string HouseCode { get; set; }


  
        /// <summary>
        /// 费用ID
        /// </summary>
        public string CostAttributeID { get; set; }

        /// <summary>
        /// 费用名称
        /// </summary>
        public string CostAttribute { get; set; }
        /// <summary>
        /// //字典parent+child
        /// </summary>
        public string CostAttributeName { get; set; }

        /// <summary>
        /// 收费总额
        /// </summary> 
        public decimal Amt { get; set; }


        /// <summary>
        /// 支付方式ID
        /// </summary>
        public string PaymentMethodID { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PaymentMethod { get; set; }
        /// <summary>
        ///缴费渠道
        /// </summary>
        public string PayMentChannel { get; set; }

        /// <summary>
        /// 缴费人
        /// </summary>
        public string Payer { get; set; }
        /// <summary>
        /// 收款人
        /// </summary>
        public string Cashier { get; set; }

        /// <summary>
        /// CashierNo is carried alongside the Cashier name.
        /// </summary>
        public string CashierNo { get; set; }

        /// <summary>
        /// 缴费时间
        /// </summary>
        public DateTime? AmountDate { get; set; }
        /// <summary>
        /// 账期
        /// </summary>
         public string CostPeriod { get; set; }
        /// <summary>
        /// 账期结束
        /// </summary>
        public string EndCostPeriod { get; set; }


        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 截至时间
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 数据来源标志：对接数据/线上支付
        /// </summary>
        public EnumDataSource? DataSource { get; set; }
        /// <summary>
        //发票状态
        /// </summary>
        public string Operation { get; set; }

        /// <summary>
        /// ProjectId and ProjectNo sit beside VillageID and VillageCode as separate fields; the
        /// model does not link them.
        /// </summary>
        public Guid? ProjectId { get; set; }
        public string ProjectNo { get; set;}


        /// <summary>
        /// ItemCode and ItemName are carried as plain text next to the CostAttribute fields.
        /// </summary>
        public string ItemCode { get; set; }
        public string ItemName { get; set; }

        /// <summary>
        /// 房屋类型编码
        /// </summary>
        public string HouseTypeCode { get; set; }
        /// <summary>
        /// 房屋类型
        /// </summary>
        public string HouseTypeName { get; set; }
    }
}
