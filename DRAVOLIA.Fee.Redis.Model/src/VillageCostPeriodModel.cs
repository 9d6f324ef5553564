/*
 * Wraps a village's VillageCostPeriod entries in a RedisEntity, so the full list is cached and
 * read back as one object.
 */
using DRAVOLIA.Fee.Entity;
using System.Collections.Generic;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.DataBase;
namespace DRAVOLIA.Fee.Redis.Model
{
    /// <summary>
    /// 小区缴费日缓存
    /// </summary>
    public class VillageCostPeriodModel : RedisEntity
    {
        public IEnumerable<VillageCostPeriod> CostPeriods { get; set; }
    }
}
