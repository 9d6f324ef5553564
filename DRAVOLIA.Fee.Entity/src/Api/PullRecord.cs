/*
 * Defines two table-mapped records for pulled data. PullRecord keeps the payload, the api, the
 * status, an error count and an optional link to a LogPullRecord. PullRecordHandled has the same
 * scalar fields but no navigation property, and it can be filled by copying from a PullRecord.
 */
using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.Api
{
    /// <summary>
    /// 拒收记录
    /// </summary>
    [Table("pull_record")]
    public class PullRecord : RowVersion_DTO
    {
        public string Data { get; set; }
        public string Api { get; set; }

        public EnumPullRecordStatus Status { get; set; }

        public Guid? LogPullRecordId { get; set; }
        /// <summary>
        /// JsonIgnore leaves the navigation object out of JSON output, while LogPullRecordId above
        /// is still serialized.
        /// </summary>
        [JsonIgnore]
        [ForeignKey("LogPullRecordId")]
        public virtual LogPullRecord LogPullRecord { get; set; }

        public string HandledMessage { get; set; }

        public int ErrorCount { get; set; }
    }

    /// <summary>
    /// 已处理的拒收记录
    /// </summary>
    [Table("pull_record_handled")]
    public class PullRecordHandled : RowVersion_DTO
    {
        public PullRecordHandled()
        { }

        public PullRecordHandled(PullRecord record)
        {
            // A null record leaves every property at its default. Only these six properties are
            // copied, so any inherited members keep their defaults.
            if (record != null)
            {
                Api = record.Api;
                Data = record.Data;
                ErrorCount = record.ErrorCount;
                HandledMessage = record.HandledMessage;
                LogPullRecordId = record.LogPullRecordId;
                Status = record.Status;
            }
        }

        public string Data { get; set; }
        public string Api { get; set; }

        public EnumPullRecordStatus Status { get; set; }

        public Guid? LogPullRecordId { get; set; }

        public string HandledMessage { get; set; }

        public int ErrorCount { get; set; }
    }
}
