/*
 * Holds one instrument reading record: the current and previous readings with their dates, this
 * and previous usage totals, rate, maximum dial value and cost period.
 */
using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 仪表抄表记录
    /// </summary>
    public class InstrumentRecordModel
    {
        public Guid ID { get; set; }
        public decimal Total { get; set; }
        public Guid InstID { get; set; }
        public decimal Reading { get; set; }
        public DateTime ReadingDate { get; set; }
        public string CostPeriod { get; set; }
        public decimal Rate { get; set; }
        /// <summary>
        /// Every numeric field here is non-nullable, so any value left unset becomes zero.
        /// </summary>
        public decimal Max { get; set; }
        public decimal PreReading { get; set; }
        public decimal PreTotal { get; set; }
        public DateTime PreReadingDate { get; set; }

    }
}
