/*
 * Maps charg_TF_TransFerConfir, a denormalized transfer confirmation numbered by TransFer_No, with
 * the same location, cost attribute, payment method, project and charge item columns as
 * TF_Desposit. Its IsRTransFer, RTransFer_ID and RTransFer_No trio pairs a string marker with the
 * id and number of a related record. The class declares no relationships.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.Charges
{
    [Table("charg_TF_TransFerConfir")]
    public class TF_TransFerConfir : RowVersion_DTO
    {
        public Guid Free_ID { get; set; }  
        public string TransFer_No { get; set; }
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

        public string IsRTransFer { set; get; }//退款
        public Guid? RTransFer_ID { set; get; }//冲正ID
        public string RTransFer_No { set; get; }//冲正单号

        public string ItemCode { set; get; }//费用科目编号
        public string ItemName { set; get; }//费用科目名称
        public string HouseTypeCode { set; get; }//房产类型编号
        public string HouseTypeName { set; get; }//房产类型名称
    }
}
