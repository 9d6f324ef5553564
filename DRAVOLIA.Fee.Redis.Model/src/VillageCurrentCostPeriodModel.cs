/*
 * Caches a village's current cost period, both as its period string and as year, month and date
 * values.
 */
using DRAVOLIA.Fee.Entity;
using System;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Redis.Model
{
    /// <summary>
    /// 小区当前缴费日缓存
    /// </summary>
    public class VillageCurrentCostPeriodModel : RedisEntity
    {
        public string CostPeriod { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        /// <summary>
        /// All four values are set separately, and nothing here keeps them in agreement.
        /// </summary>
        public DateTime DatePeriod { get; set; }
    }
}
