/*
 * Maps charg_TF_Desposit, a denormalized deposit record numbered by Deposit_No that repeats the
 * village, building, house, cost attribute and payment-method ids alongside their codes and names.
 * In place of TF_CorrectionList's send counters, it carries the trio IsRDeposit, RDeposit_ID and
 * RDeposit_No, laid out the same way as the IsRTransFer trio on TF_TransFerConfir.
 */
using System;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.Charges
{
    [Table("charg_TF_Desposit")]
    public class TF_Desposit : RowVersion_DTO
    {
        public Guid Free_ID { get; set; }  
        public string Deposit_No { get; set; }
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

        /// <summary>
        /// Amt is a non-nullable decimal, so a new instance starts at 0 rather than null, while
        /// AmountDate is nullable.
        /// </summary>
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

        public string IsRDeposit { set; get; }//退款
        public Guid? RDeposit_ID { set; get; }//冲正ID
        public string RDeposit_No { set; get; }//冲正单号

        public string ItemCode { set; get; }//费用科目编号
        public string ItemName { set; get; }//费用科目名称
        public string HouseTypeCode { set; get; }//房产类型编号
        public string HouseTypeName { set; get; }//房产类型名称
    }
}
