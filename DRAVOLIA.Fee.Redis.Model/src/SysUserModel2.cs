/*
 * Has the same user fields as MdmUserModel, but Id is an alias of Account, so the cache key is the
 * account string.
 */
using DRAVOLIA.Fee.Entity;
using System;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Redis.Model
{
    public class SysUserModel2 
    {
        public virtual string MdmId { get; set; }

        /// <summary>
        /// Writing Id overwrites Account, and a null Account gives a null Id.
        /// </summary>
        public virtual string Id { get { return Account; } set { Account = value; } }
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
