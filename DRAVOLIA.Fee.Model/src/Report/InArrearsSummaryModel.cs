/*
 * Holds one arrears row for a house and charge item, and places the whole Arrears amount into one
 * age bucket by the number of months since PayDate. The ranges are up to 3, 4 to 6, 7 to 12, 13 to
 * 24, 25 to 36 and over 36 months. They do not overlap and together cover every integer, so
 * exactly one bucket returns Arrears and the others return 0. Because the age is read from the
 * clock on each access, a row can move to a later bucket over time.
 */
using System;

namespace DRAVOLIA.Fee.Model.Report
{
    public class InArrearsSummaryModel
    {
        public string VillageName { get; set; }
        public string BuildingName { get; set; }
        public string HouseNo { get; set; }
        public string ChargeItemName { get; set; }
        public string OwnerNo { get; set; }
        public string OwnerName { get; set; }
        public DateTime? PayDate { get; set; }
        public decimal? Arrears { get; set; }
        public decimal? Arrears13M
        {
            get
            {
                // This bucket also catches a null PayDate, which counts as 0 months, and a future
                // PayDate, which gives a negative count.
                return Month <= 3 ? Arrears : new decimal?(0);
            }
        }
        public decimal? Arrears46M
        {
            get
            {
                return (Month >= 4 && Month <= 6) ? Arrears : new decimal?(0);
            }
        }
        public decimal? Arrears712M
        {
            get
            {
                return (Month >= 7 && Month <= 12) ? Arrears : new decimal?(0);
            }
        }
        public decimal? Arrears12Y
        {
            get
            {
                return (Month > 12 && Month <= 24) ? Arrears : new decimal?(0);
            }
        }
        public decimal? Arrears23Y
        {
            get
            {
                return (Month > 24 && Month <= 36) ? Arrears : new decimal?(0);
            }
        }
        public decimal? Arrears3Y
        {
            get
            {
                return Month > 36 ? Arrears : new decimal?(0);
            }
        }
        public decimal? LateFee { get; set; }

        private DateTime NowDate
        {
            get
            {
                // Read again on each access, so every bucket getter uses the current time.
                return DateTime.Now;
            }
        }
        /// <summary>
        /// Counts calendar months and ignores the day of the month. For example, a PayDate in
        /// November with the current month February of the next year gives 1*12 + (2 - 11) = 3.
        /// </summary>
        private int Month
        {
            get
            {
                if (PayDate == null)
                {
                    return 0;
                }
                return (NowDate.Year - PayDate.Value.Year) * 12 + (NowDate.Month - PayDate.Value.Month);
            }
        }
    }
}
