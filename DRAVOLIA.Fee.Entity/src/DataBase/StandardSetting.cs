using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 小区收费项目字典设置
    /// </summary>
    [Table("standard_setting")]
    public class StandardSetting : RowVersion_DTO
    {
        /// <summary>
        /// 小区Id
        /// </summary>
        public Guid ParentId { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 字典ID
        /// </summary>
        [ForeignKey("ChargItem")]
        public Guid ItemId { get; set; }

        /// <summary>
        /// 详细ID
        /// </summary>
        [ForeignKey("ChargStandard")]
        public Guid StandardId { get; set; }
        /// <summary>
        /// 账单计算时间
        /// </summary>
        public DateTime? ChargStartTime { get; set; }
        /// <summary>
        /// 收费项目
        /// </summary>
        [JsonIgnore]
        public virtual ChargItem ChargItem { get; set; }
        /// <summary>
        /// 收费标准
        /// </summary>
        [JsonIgnore]
        public virtual ChargStandard ChargStandard { get; set; }
    }
}
