/*
 * Wraps a sequence of InstChargeItemInfo records in a RedisEntity, so the whole set is stored and
 * read as one cached object.
 */
using DRAVOLIA.Fee.Entity;
using System.Collections.Generic;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.DataBase;
namespace DRAVOLIA.Fee.Redis.Model
{
    /// <summary>
    /// 仪表收费设置缓存
    /// </summary>
    public class InstChargeItemRedisModel : RedisEntity
    {
        public IEnumerable<InstChargeItemInfo> InstChargeItemInfo { get; set; }
    }
}
