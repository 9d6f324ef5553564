/*
 * Carries one fee row found for SMS sending: the bill, its village, building, house and owner, an
 * amount, a time span and send-state strings. All of these are unchecked nullable or string
 * auto-properties.
 */
using System;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.DataBase;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    public class SMSSearchFeeModel
    {
        public Guid? Id { get; set; }
        public string BilNo { get; set; }
        public Guid? VillageId { get; set; }
        public string VillageNo { get; set; }
        public string VillageName { get; set; }
        public string BuildingNo { get; set; }
        public string BuildingName { get; set; }
        public Guid? HouseId { get; set; }
        public string HouseNo { get; set; }
        public string OwnerNo { get; set; }
        public string OwnerName { get; set; }
        public string OwnerTelNo { get; set; }
        /// <summary>
        /// Amt is decimal?, so a row with no amount keeps null instead of 0.
        /// </summary>
        public decimal? Amt { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string RemoveOperation { get; set; }
        public string QfIndex { get; set; }
        public string Send_Sate { get; set; }
        public string Send_Msg { get; set; }
        public string Send_Id { get; set; }

    }
}
