using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.System
{
    /// <summary>
    /// 字典表实体
    /// </summary>
    [Table("sys_dic")]
    public class SysDic : RowVersion_DTO
    {
        /// <summary>
        /// 外部方字典ID
        /// </summary>
        public string OutID { get; set; }

        /// <summary>
        /// 标识
        /// </summary>
        [MaxLength(64)]
        public string Key { get; set; }

        /// <summary>
        /// 字典名字
        /// </summary>
        [MaxLength(64)]
        public string Name { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [MaxLength(128)]
        public string Description { get; set; }

        /// <summary>
        /// Path
        /// </summary>
        [MaxLength(512)]
        public string Path { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        [Column("IsUsing")]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// 父id
        /// </summary>
        [MaxLength(64)]
        public string ParentId { get; set; }

        /// <summary>
        /// Items point back through SysDicItem.DicId. JsonIgnore on both sides stops dictionary and
        /// items from looping during serialisation. Entity Framework checks the MaxLength limits
        /// above (64, 128, 512) on save and rejects longer values.
        /// </summary>
        [JsonIgnore]
        public virtual ICollection<SysDicItem> SysDicItems { get; set; }

    }
}
