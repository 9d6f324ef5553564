/*
 * Maps a binding between a house and a meter. It keeps the previous meter through OldInsId, plus
 * an optional TieDate and a required BindingDate.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    /// <summary>
    /// 房屋计费意愿表(废弃，用绑定表代替)
    /// </summary>
    [Table("house_inst_info")]
    public class HouseInstInfo : RowVersion_DTO
    {

        /// <summary>
        /// 房屋
        /// </summary>
        [ForeignKey("HouseInfo")]
        public Guid HouseId { get; set; }
        /// <summary>
        /// 旧仪表
        /// </summary>
        [ForeignKey("OldInstrumentInfo")]
        public Guid? OldInsId { get; set; }
        /// <summary>
        /// 仪表
        /// </summary>
        [ForeignKey("InstrumentInfo")]
        public Guid InstId { get; set; }
        /// <summary>
        /// 绑定时间
        /// </summary>
        public DateTime? TieDate { get; set; }
        /// <summary>
        /// 绑定时间
        /// </summary>
        public DateTime BindingDate { get; set; }
        /// <summary>
        /// Two navigations to InstrumentInfo are matched by ForeignKey names. InstId gives the
        /// required current meter, and the nullable OldInsId gives the optional old one.
        /// </summary>
        [JsonIgnore]
        public virtual InstrumentInfo InstrumentInfo { get; set; }
        [JsonIgnore]
        public virtual InstrumentInfo OldInstrumentInfo { get; set; }
        [JsonIgnore]
        public virtual HouseInfo HouseInfo { get; set; }
    }
}
