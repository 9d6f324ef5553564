/*
 * Maps charg_TF_RefundOrder, a denormalized refund order numbered by RefundOrder_No, with
 * location, cost attribute, payment method and charge item held as ids plus copied codes and
 * names. Send_Count and Send_State record sending attempts and state, and the member list is the
 * same as TF_CorrectionList's apart from the number field.
 */
using System;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.Charges
{
    [Table("charg_TF_RefundOrder")]
    public class TF_RefundOrder : RowVersion_DTO
    {
        /// <summary>
        /// Free_ID is a non-nullable Guid with no relationship mapped, a shape shared by every TF_
        /// class and by RealAbjustList.
        /// </summary>
        public Guid Free_ID { get; set; }  
        public string RefundOrder_No { get; set; }
        public Guid? VillageID { set; get; }   
        public string VillageCode { set; get; } 
        public string VillageName { set; get; }

        public Guid? BuildingID { set; get; }
        public string BuildingNo { set; get; } 
        public string BuildingName { set; get; } 

        public Guid? HouseID { set; get; }
        public string HouseNo { set; get; }
        public string HouseCode { set; get; }

        public string CostAttributeID { set; get; }
        public string CostAttribute { set; get; }
        public string CostAttributeName { set; get; }

        public decimal Amt { set; get; }

        public string PaymentMethodID { set; get; }
        public string PaymentMethod { set; get; }

        public string Payer { set; get; }
        public string Cashier { set; get; }
        public string CashierNo { set; get; }
        public DateTime? AmountDate { set; get; }
        public string CostPeriod { set; get; }

        public Guid? ProjectId { set; get; }//跟planImport导入时，该项目ID相同
        public string ProjectNo { set; get; }//跟该表的planImportNo相同

        public string refundType { set; get; }//退款
        /// <summary>
        /// 发送次数
        /// </summary>
        public int Send_Count { set; get; }
        /// <summary>
        /// 发送状态
        /// </summary>
        public string Send_State { set; get; }

        public string ItemCode { set; get; }//费用科目编号
        public string ItemName { set; get; }//费用科目名称
        public string HouseTypeCode { set; get; }//房产类型编号
        public string HouseTypeName { set; get; }//房产类型名称

        public Guid? RecviveNewId { set; get; }//对应着应收新数据新增的IDs号
        /// <summary>
        /// PaymentId and RecviveNewId are nullable Guids without navigations, so an order can exist
        /// with neither set, and EF does not check that they point at real rows.
        /// </summary>
        public Guid? PaymentId { set; get; }//对应着difference_Detial中的PaymentHistory的外键
        
        public string PreYear { set; get; }//对应着difference_Detial中的费用周期的年份查询
        public string PreMonth { set; get; }//对应着difference_Detial中的费用周期中的月份查询
        public string PayCostPeriod { set; get; }//对应着difference_Detial中的费用周期的月份查询

    }
}
