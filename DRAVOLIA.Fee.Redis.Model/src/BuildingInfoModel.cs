using DRAVOLIA.Fee.Entity;
using System;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Redis.Model
{
    /// <summary>
    /// 栋信息缓存实体
    /// </summary>
    public class BuildingInfoModel : RedisEntity
    {
        /// <summary>
        /// 小区Id
        /// </summary>        
        public Guid VillageId { get; set; }
        /// <summary>
        /// 栋编码
        /// </summary>        
        public string BuildingNo { get; set; }
        /// <summary>
        /// 栋名称
        /// </summary>        
        public string BuildingName { get; set; }
        /// <summary>
        /// 层数
        /// </summary>        
        public int BuildingFloor { get; set; }
    }
}
