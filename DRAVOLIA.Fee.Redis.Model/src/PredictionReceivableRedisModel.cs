/*
 * Pairs a sequence of PreditionCollectGroup rows with a sequence of PredictionCollectVillage rows
 * as one cached RedisEntity; no key in this class links the two.
 */
using DRAVOLIA.Fee.Entity;
using System.Collections.Generic;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.Report;

namespace DRAVOLIA.Fee.Redis.Model
{
    /// <summary>
    /// 预测实收缓存
    /// </summary>
    public class PredictionReceivableRedisModel : RedisEntity
    {
        /// <summary>
        /// 收费
        /// </summary>
        public IEnumerable<PreditionCollectGroup> ReceivableMain { get; set; }
        public IEnumerable<PredictionCollectVillage> ReceivableMainChilds { get; set; }
    }
}
