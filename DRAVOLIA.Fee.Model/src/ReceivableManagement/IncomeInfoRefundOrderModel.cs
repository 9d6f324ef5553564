using System;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 收入状况  IncomeInfoModel并增加查询字段
    /// </summary>
    public class IncomeInfoRefundOrderModel
    {
        /// <summary>
        /// Row model for refund orders; the shape matches the prepayment model plus fields that
        /// link back to the payment being offset. ISSELECT defaults to false.
        /// </summary>
        public bool ISSELECT { get; set; }
        public System.Guid ID { get; set; }

        /// <summary>
        /// Free_ID is a non-nullable Guid and defaults to Guid.Empty when unset.
        /// </summary>
        public Guid Free_ID { get; set; }

        /// <summary>
        /// RefundOrder_No is the refund document number.
        /// </summary>
        public string RefundOrder_No { get; set; }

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
        /// HouseCode is carried beside HouseNo.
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
        /// CostAttributeName is a separate text from CostAttribute; nothing here derives one from
        /// the other.
        /// </summary>
        public string CostAttributeName { get; set; }

        /// <summary>
        /// 总额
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
        /// CashierNo is carried beside Cashier; CreatedTime is nullable and unset until filled.
        /// </summary>
        public string CashierNo { get; set; }
        public DateTime? CreatedTime { get; set; }

        /// <summary>
        /// 缴费时间
        /// </summary>
        public DateTime? AmountDate { get; set; }
         /// <summary>
         /// CostPeriod is the start of the period range, and EndCostPeriod the end.
         /// </summary>
         public string CostPeriod { get; set; }
        /// <summary>
        /// 缴费账期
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
        //预存选择的状态
        /// </summary>
        public string Operation { get; set; }

        /// <summary>
        /// ProjectId and ProjectNo are kept separate from the village fields.
        /// </summary>
        public Guid? ProjectId { get; set; }
        public string ProjectNo { get; set;}


        /// <summary>
        /// ItemCode and ItemName are plain text for display.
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


        /// <summary>
        /// 缴费ID 用以预存冲窗缴费记录
        /// </summary>
        public Guid? RecviveNewId { get; set; }
        /// <summary>
        /// 预存缴费账期  用以预存冲窗缴费记录
        /// </summary>
        public string PayCostPeriod { get; set; }
        /// <summary>
        /// 付费ID
        /// </summary>
        public Guid? PaymentId { get; set; }

        /// <summary>
        ///预存缴费日期年 用以预存冲窗缴费记录
        /// </summary>
        public string PreYear { get; set; }

        /// <summary>
        /// 预存缴费日期月 用以预存冲窗缴费记录
        /// </summary>
        public string PreMonth { get; set; }
    }
}
