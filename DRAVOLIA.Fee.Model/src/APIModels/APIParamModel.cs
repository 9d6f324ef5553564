/*
 * Plain data carriers for API parameters and results: city lookups, a coordinate pair, debit
 * summaries, foregift (deposit-style) payment history and entry, and payment history rows. None of
 * the types hold logic, so values move in and out only through auto-properties, and each nullable
 * field decides whether "no value" can be told apart from a default.
 */
using System;

namespace DRAVOLIA.Fee.Model.APIModels
{
    public class CityModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }


    /// <summary>
    /// Both coordinates are kept as strings, so nothing here parses or range-checks them; a caller
    /// doing arithmetic must convert first and handle empty or malformed text.
    /// </summary>
    public class PostiontudeModel
    { 
      public string Latitude{ get; set; }
      public string Longitude { get; set; }
    }


    /// <summary>
    /// Both fields are nullable, so a debit with no prior date or no cost reads as null rather than
    /// DateTime.MinValue or 0.
    /// </summary>
    public class DebitModel
    {
        public DateTime? PreDateTime { get; set; }
        public Decimal? Cost { get; set; }
    }

    public class ForegiftHistroyModel
    {
        public string OwnerName { get; set; }
        public string ItemName { get; set; }
        public decimal ForegiftValue { get; set; }
        public string SerialNumber { get; set; }
        public string CostPeriod { get; set; }
        public string PayChannel { get; set; }
        public string PayMothod { get; set; }
        public string Payer { get; set; }
        public DateTime PayDateTime { get; set; }
        public string Payee { get; set; }
        public string ForegiftType { get; set; }
        public string Remark { get; set; }
    }

    /// <summary>
    /// Input shape for recording a foregift. ForegiftValue is nullable here but non-nullable in
    /// ForegiftHistroyModel, so code copying one into the other must pick a value for the null
    /// case. The Guid fields default to Guid.Empty when absent.
    /// </summary>
    public class ForegiftInfoModel
    {
        public Guid VillageId { get; set; }
        public Guid BuildingId { get; set; }
        public Guid HouseId { get; set; }
        public string Payer { get; set; }
        public string Phone { get; set; }
        public string CostPeroid { get; set; }
        public Guid ItemId { get; set; }
        public decimal? ForegiftValue { get; set; }
        public string Payee { get; set; }
        public string SerialNumber { get; set; }
        public DateTime PayTime { get; set; }
        public string Remarke { get; set; }
    }
    
    /// <summary>
    /// Only StartDateTime, EndDateTime and LateFee are nullable; Payment and PayDateTime default to
    /// 0 and DateTime.MinValue when unset, so a missing late fee can be told apart from a zero one
    /// but a missing payment cannot.
    /// </summary>
    public class PaymentHistroyModel
    {
        public string OwnerName { get; set; }
        public string CostPeriod { get; set; }
        public DateTime? StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        public string ItemName { get; set; }
        public decimal Payment { get; set; }
        public decimal? LateFee { get; set; }
        public string PayChannel { get; set; }
        public string PayMethod { get; set; }
        public string Payer { get; set; }
        public DateTime PayDateTime { get; set; }
        public string Payee { get; set; }
    }
}
