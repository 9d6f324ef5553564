/*
 * Maps one charge item definition in charg_item. Each item points to a required charge-attribute
 * dictionary entry and may point to a category entry. Id exposes the inherited ID as a string, and
 * both enable flags default to true. The push-tracking fields stay mapped columns but are kept out
 * of DataContract output, and IPushStatus audit users forward to the inherited fields.
 */
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.System;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 费项定义
    /// </summary>
    [Table("charg_item")]
    public class ChargItem : OutDTO, ISFYPushStatus, IPushStatus
    {
        /// <summary>
        /// String form of the inherited ID, not mapped to a column. The setter parses with new
        /// Guid, which throws for null or malformed text.
        /// </summary>
        [NotMapped]
        public virtual string Id
        {
            get { return ID.ToString(); }
            set { ID = new Guid(value); }
        }

        /// <summary>
        /// 费项代码
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 费项名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 费项别名
        /// </summary>
        public string ItemAlias { get; set; }
        /// <summary>
        /// 收费属性
        /// </summary>
        [ForeignKey("DicAttribute")]
        public Guid ChargeAttribute { get; set; }
        /// <summary>
        /// 是否周期性收费
        /// </summary>
        public bool IsCycle { get; set; }
        /// <summary>
        /// 是否零时收费
        /// </summary>
        public bool IsTemp { get; set; }
        /// <summary>
        /// 收费类别
        /// </summary>
        [ForeignKey("DicCategory")]
        public Guid? ChargeCategory { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 适用于
        /// 字典 1939BEED-26EA-484A-B791-D602F75C68EC
        /// </summary>
        public EnumUsedFor UsedFor { get; set; }
        /// <summary>
        /// 前端显示状态（特殊处理）
        /// </summary>
        public bool IsEnable { get { return isEnable; } set { isEnable = value; } }

        /// <summary>
        /// 权限控制状态
        /// </summary>
        public bool IsCanEnable { get { return isCanEnable; } set { isCanEnable = value; } }

        /// <summary>
        /// Backing fields start as true, so a new item whose flags are never assigned counts as
        /// both enabled and enableable.
        /// </summary>
        private bool isEnable = true;
        private bool isCanEnable = true;
        /// <summary>
        /// Two navigations share the SysDicItem type and are told apart by their ForeignKey names.
        /// This one is backed by the non-nullable ChargeAttribute, so it is required.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysDicItem DicAttribute { get; set; }
        /// <summary>
        /// Backed by the nullable ChargeCategory, so an item may have no category and this may stay
        /// null.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public virtual SysDicItem DicCategory { get; set; }

        /// <summary>
        /// Still mapped by Column, but hidden from DataContract serialization along with the other
        /// push fields below.
        /// </summary>
        [Column("CrudStatus")]
        [IgnoreDataMember]
        public long? CrudStatus { get; set; }

        [Column("PushStatus")]
        [IgnoreDataMember]
        public long? PushStatus { get; set; }

        [Column("PushFailCount")]
        [IgnoreDataMember]
        public int PushFailCount { get; set; }

        [IgnoreDataMember]
        public EnumDataOperator DataOperator { get; set; }
        /// <summary>
        /// Explicit interface implementation that forwards to the base-class value, so both routes
        /// read and write one field.
        /// </summary>
        string IPushStatus.CreatedUser
        {
            get { return base.CreatedUser; }
            set { base.CreatedUser = value; }
        }
        string IPushStatus.UpdatedUser
        {
            get { return base.UpdatedUser; }
            set { base.UpdatedUser = value; }
        }
    }
}
