/*
 * Maps one dictionary entry in sys_dic_item, attached through DicId to its parent SysDic. It
 * carries the CRUD status, push status and push failure count columns, implements IPushStatus, and
 * inherits the external ID and system code fields from OutDTO.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.System
{
    [Table("sys_dic_item")]
    public class SysDicItem : OutDTO, IPushStatus
    {
        #region Property

        public string Key { get; set; }

        public string Name { get; set; }

        public int? Index { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [Column("IsUsing")]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// DicId is nullable, so an item can exist without a parent dictionary. When it is set, it
        /// binds to the SysDic navigation property.
        /// </summary>
        [ForeignKey("SysDic")]
        public Guid? DicId { get; set; }

        [JsonIgnore]
        public virtual SysDic SysDic { get; set; }

        /// <summary>
        /// ParentID has no ForeignKey attribute and no navigation property.
        /// </summary>
        public Guid? ParentID { get; set; }

        /// <summary>
        /// Returns Name, so items display by their name in lists and string formatting. Name must
        /// be non-null here, because ToString is called on it.
        /// </summary>
        public override string ToString()
        {
            return this.Name.ToString();
        }

        /// <summary>
        /// 创建状态
        /// </summary>
        [Column("CrudStatus")]
        public long? CrudStatus { get; set; }

        /// <summary>
        /// 推送状态
        /// </summary>
        [Column("PushStatus")]
        public long? PushStatus { get; set; }

        /// <summary>
        /// 推送错误次数
        /// </summary>
        [Column("PushFailCount")]
        public int PushFailCount { get; set; }

        public EnumDataOperator DataOperator { get; set; }
        #endregion
    }
}
