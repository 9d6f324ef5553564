using DRAVOLIA.Fee.Entity;
using System;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Redis.Model
{
    /// <summary>
    /// 业主房屋缓存
    /// </summary>
    public class OwnerHouseRedisModel : RedisEntity
    {
        /// <summary>
        /// 房屋id
        /// </summary>        
        public Guid? HouseId { get; set; }
        /// <summary>
        /// 小区id
        /// </summary>        
        public Guid? VillageId { get; set; }
        /// <summary>
        /// 业主id
        /// </summary>        
        public Guid? OwnerId { get; set; }
        /// <summary>
        /// 业主性质
        /// </summary>        
        public Guid? OwnerNature { get; set; }
        /// <summary>
        /// 备注
        /// </summary>        
        public string Remark { get; set; }
        /// <summary>
        /// 是否联系人
        /// </summary>        
        public EnumContactFlag? ContactFlag { get; set; }
        /// <summary>
        /// 是否为物业主
        /// </summary>        
        public EnumPropertyFlag? PropertyFlag { get; set; }
        /// <summary>
        /// 入住时间
        /// </summary>        
        public DateTime? InDate { get; set; }
        /// <summary>
        /// 是否离开
        /// </summary>        
        public EnumOwnerStatus? IsGo { get; set; }
        /// <summary>
        /// 离开时间
        /// </summary>        
        public DateTime? GoDate { get; set; }
        /// <summary>
        /// 创建的系统
        /// </summary>        
        public string CreateSystemCode { get; set; }
        /// <summary>
        /// 更新的系统
        /// </summary>        
        public string UpdateSystemCode { get; set; }


    }
}
