/*
 * Has the same user fields as MdmUserModel, but Id is keyed on UserId: it reads and writes the
 * Guid as text.
 */
using DRAVOLIA.Fee.Entity;
using System;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Redis.Model
{
    public class SysUserModel 
    {
        public virtual string MdmId { get; set; }

        /// <summary>
        /// The setter runs new Guid(value), so a null value throws ArgumentNullException and a
        /// malformed one throws FormatException. The getter gives the default format, 32 hex digits
        /// with hyphens.
        /// </summary>
        public virtual string Id { get { return UserId.ToString(); } set { UserId = new Guid(value); } }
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
