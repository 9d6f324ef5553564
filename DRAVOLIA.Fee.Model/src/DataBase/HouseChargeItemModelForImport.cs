/*
 * Import row for a house charge item. It carries Guid ids for house, item, standard, village and
 * building, alongside the text building number, house number, item code and standard number.
 */
using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    public class HouseChargeItemModelForImport
    {
        public Guid ID { get; set; }
        
        public Guid HouseId { get; set; }
        
        public Guid ItemId { get; set; }
        
        public Guid StandardId { get; set; }

        public Guid VillageId { get; set; }

        public Guid BuildingId { get; set; }

        public string BuildingNo { get; set; }

        public string HouseNo { get; set; }

        public string ItemCode { get; set; }

        public string StandardNo { get; set; }
    
        
    }
}
