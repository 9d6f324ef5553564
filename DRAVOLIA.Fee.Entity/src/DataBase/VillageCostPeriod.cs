/*
 * Maps cost_period, one row per village charging period, holding its year, month, display string,
 * period date and a current-period flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.DataBase
{
    [Table("cost_period")]
    /// <summary>
    /// 小区费用期间表
    /// </summary>
    public class VillageCostPeriod : RowVersion_DTO
    {
        [ForeignKey("village")]
        public Guid VillageID { get; set; }//小区ID
        public string CostPeriod { set; get; }//组合后显示的生成周期
        public int Year { set; get; }//年份
        public int Month { set; get; }//月份     

        public DateTime DatePeriod { set; get; }//生成周期时间
        public Boolean IsCurrentPeriod { set; get; }//true为当前   因为某个小区可能在未来几年都没有进行年度结算

        /// <summary>
        /// The two ignore attributes keep this navigation out of both JSON.NET and data-contract
        /// serialization, so only VillageID travels with a serialized period.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public virtual Village village { get; set; }
    }
}
