/*
 * Holds a cached user, keyed by MdmId. Id is only an alias that reads and writes MdmId, so both
 * always hold the same string.
 */
using DRAVOLIA.Fee.Entity;
using System;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Redis.Model
{
    public class MdmUserModel 
    {
        public virtual string MdmId { get; set; }

        /// <summary>
        /// The getter calls the virtual MdmId, so a subclass that overrides MdmId also changes what
        /// Id returns.
        /// </summary>
        public virtual string Id { get { return MdmId; } set { MdmId = value; } }
        /// <summary>
        /// userId
        /// </summary>        
        public Guid UserId { get; set; }
        /// <summary>
        /// 数据版本
        /// </summary>        
        public string MdmVersion { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>        
        public string CellPhone { get; set; }
        /// <summary>
        /// 账户
        /// </summary>        
        public string Account { get; set; }
    }
}
