/*
 * Bundles one ReceivableMain record with its ReceivableMainChild rows and an InstRecordReceivable,
 * so they are cached together as a single RedisEntity.
 */
using DRAVOLIA.Fee.Entity;
using System.Collections.Generic;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.DataBase;
namespace DRAVOLIA.Fee.Redis.Model
{
    /// <summary>
    /// 应收账单缓存
    /// </summary>
    public class ReceivableListRedisModel : RedisEntity
    {
        /// <summary>
        /// 收费
        /// </summary>
        public ReceivableMain ReceivableMain { get; set; }

        public IEnumerable<ReceivableMainChild> ReceivableMainChilds { get; set; }

        public InstRecordReceivable InstRecordReceivable { get; set; }
    }
}
