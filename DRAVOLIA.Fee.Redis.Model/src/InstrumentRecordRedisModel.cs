/*
 * Carries one meter reading record for caching: the previous and current readings with their
 * dates, the cost period, and the house, instrument and item it belongs to. Unlike most models
 * here it does not derive from RedisEntity and declares its own ID.
 */
using DRAVOLIA.Fee.Entity;
using System;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.Enums;
namespace DRAVOLIA.Fee.Redis.Model
{
    /// <summary>
    /// 仪器记录缓存
    /// </summary>
    public class InstrumentRecordRedisModel
    {
        /// <summary>
        /// 记录Id
        /// </summary>
        public Guid ID { get; set; }
        public decimal Total { get; set; }
        public decimal PreReading { get; set; }
        public DateTime PreReadingDate { get; set; }
        public decimal Reading { get; set; }
        public DateTime ReadingDate { get; set; }
        public string CostPeriod { get; set; }
        public Guid HouseId { get; set; }
        public Guid InstId { get; set; }
        public Guid ItemId { get; set; }
        public string InstNo { get; set; }
        /// <summary>
        /// StandardId and Rate are strings, not Guid or decimal, so callers must parse them.
        /// </summary>
        public string StandardId { get; set; }
        public string Rate { get; set; }
    }
}
