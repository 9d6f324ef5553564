using DRAVOLIA.Fee.Entity;
using System;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.Enums;
namespace DRAVOLIA.Fee.Redis.Model
{
    /// <summary>
    /// Cached form of a charge item, stored through the RedisEntity base. The file's own comments
    /// describe the two flags as 0/1 values, but they are held here as bool.
    /// </summary>
    public class ChargItemModel : RedisEntity
    {
        /// <summary>
        /// 项目编码
        /// </summary>        
        public string ItemCode { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>        
        public string ItemName { get; set; }
        /// <summary>
        /// 收费属性
        /// </summary>        
        public Guid ChargeAttribute { get; set; }
        /// <summary>
        /// 是否周期性收费
        /// 当计费依据：按周期收费时，是否周期性收费有效
        ///0：不是周期性收费
        ///1：是周期性收费
        /// </summary>   
        public bool IsCycle { get; set; }

        /// <summary>
        /// 是否临时性收费
        /// 0：不是临时性收费
        ///1：是临时性收费
        /// </summary>        
        public bool IsTemp { get; set; }
        /// <summary>
        /// 收费类别
        /// </summary>        
        public Guid? ChargeCategory { get; set; }
        /// <summary>
        /// 备注
        /// </summary>        
        public string Remark { get; set; }
        /// <summary>
        /// 是否可用（1启用 0禁用）
        /// </summary>
        private bool isEnable = true;
        /// <summary>
        /// Uses an explicit backing field so a newly built item, or one read back without this
        /// value, defaults to enabled (true) rather than false.
        /// </summary>
        public bool IsEnable
        {
            get { return isEnable; }
            set { isEnable = value; }
        }

    }
}
