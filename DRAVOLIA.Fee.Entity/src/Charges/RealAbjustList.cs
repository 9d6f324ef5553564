/*
 * Maps charg_RealAbjustList, a flat adjustment line holding village, building, house, cost
 * attribute and cost item ids, an amount and payment details. It declares no navigation properties
 * or ForeignKey attributes, so none of its ids is mapped as a relationship here.
 */
using System;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.System;
using System.ComponentModel.DataAnnotations.Schema;
namespace DRAVOLIA.Fee.Entity.Charges
{
    [Table("charg_RealAbjustList")]
    public class RealAbjustList : RowVersion_DTO
    {
        public Guid MainId { get; set; }
        public Guid Free_ID { get; set; }  
        public string Abjust_No { get; set; }
        public Guid VillageID { get; set; }
        public Guid BuildingID { get; set; }
        public Guid HouseID { get; set; }
        public Guid CostAttributeID { get; set; }
        public Guid CostItemId { get; set; }

        public decimal Amt { get; set; }
        /// <summary>
        /// DataSource is a raw Int32 here, whereas PaymentHistory and PrepaymentInfo type their
        /// same-named column as a nullable EnumDataSource.
        /// </summary>
        public Int32 DataSource { get; set; }
                 
        
        public String PaymentChannel { get; set; }
        public Guid PaymentMethodID { get; set; }
        public String Payer { get; set; }
        public String Cashier { get; set; }
        public DateTime AmountDate { get; set; }
        public String AmountReasion { get; set; }
        public string CostPeriod { get; set; }

        public Guid RealIncomId { get; set; }//存储实收调整单主表ID号
        public Guid PrePayId { get; set; }//储存预存收费调整单主表ID号
        public Guid ForegiftId { get; set; }//存储押金收费调整单主表ID号
        public Guid TemporaryChageId { get; set; }//存储临时收费调整单主表ID号
    }
}
