/*
 * Caches one house's arrears figures (an amount and a late fee) together with the house key and an
 * arrears-type enum, on the RedisEntity base.
 */
using DRAVOLIA.Fee.Entity;
using System;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Redis.Model
{
    /// <summary>
    /// 房屋欠费缓存
    /// </summary>
    public class HouseArrearsListRedisModel : RedisEntity
    {

        public Guid HouseId { get; set; }
        public decimal Amount { get; set; }
        public decimal LateFee { get; set; }
        public EnumHouseArrearsType EnumHouseArrearsType { get; set; }
    }
}
