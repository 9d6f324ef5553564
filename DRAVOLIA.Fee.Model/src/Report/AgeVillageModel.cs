/*
 * Holds a single arrears amount and late fee for one house and fee item in one StatYearMonth, with
 * IDs, numbers and names for the organization, village, building, house and item. Arrears and
 * LateFee are non-nullable, so they read 0 when never set.
 */
using System;

namespace DRAVOLIA.Fee.Model.Report
{
    public class AgeVillageModel
    {
        public Guid? OrgID { get; set; }
        public Guid? VillageID { get; set; }
        public string VillageNo { get; set; }
        public string VillageName { get; set; }
        public Guid? BuildingID { get; set; }
        public string BuildingNo { get; set; }
        public string BuildingName { get; set; }
        public Guid? HouseID { get; set; }
        public string HouseNo { get; set; }
        public string OwnerName { get; set; }
        public Guid? ItemID { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string StatYearMonth { get; set; }
        public string StatWay { get; set; }
        public decimal Arrears { get; set; }
        public decimal LateFee { get; set; }
    }
}
