using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 抄表记录 仪表度数
    /// </summary>
    [Table("instrument_record")]
    public class InstrumentRecord : RowVersion_DTO
    {
        /// <summary>
        /// 仪表信息
        /// </summary>
        [ForeignKey("InstrumentInfo")]
        public Guid InstId { get; set; }
        /// <summary>
        /// 抄表度数
        /// </summary>
        public decimal Reading { get; set; }
        /// <summary>
        /// 抄表日期
        /// </summary>
        public DateTime ReadingDate { get; set; }
        /// <summary>
        /// 实际度数
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// 本期读数跨度
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 上个读数
        /// </summary>
        public decimal PreTotal { get; set; }
        /// <summary>
        /// 上期度数
        /// </summary>
        public decimal PreReading { get; set; }
        /// <summary>
        /// 上期抄表日期
        /// </summary>
        public DateTime PreReadingDate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// Each reading carries its own previous reading, total and date fields, so one row is
        /// self-contained. It must be kept consistent with the earlier record when that record is
        /// edited.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual InstrumentInfo InstrumentInfo { get; set; }

        /// <summary>
        /// Ignored in JSON and DataContract output, so receivables are not emitted with a reading.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual ICollection<InstRecordReceivable> InstRecordReceivable { get; set; }
    }
}
