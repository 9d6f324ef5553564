using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace DRAVOLIA.Fee.Entity.DataBase
{
	/// <summary>
	/// house_chargecycle_info
	/// </summary>
	[Table("house_chargecycle_info")]
    public class HouseChargeCycleInfo : RowVersion_DTO
    {
		
		public HouseChargeCycleInfo()
		{
		}

		/// <summary>
		/// All keys here are nullable, so a cycle row can exist without a house, item or standard.
		/// </summary>
		[ForeignKey("HouseInfo")]
		public Guid? HouseId { get; set; }
		
		[ForeignKey("Village")]
		public Guid? VillageId { get; set; }
		
		[ForeignKey("ChargItem")]
		public Guid? ItemId { get; set; }
		
		[ForeignKey("ChargStandard")]
		public Guid? StandardId { get; set; }
		/// <summary>
		/// 计算日期 
		/// </summary>
		public DateTime? CalculationDate { get; set; }
		/// <summary>
		/// 计算滞纳金日期
		/// </summary>
		public DateTime? CalculartorLateFeeDate { get; set; }
		/// <summary>
		/// 周期开始日期 
		/// </summary>
		public DateTime? CycleStartDate { get; set; }
		/// <summary>
		/// 周期结束日期 
		/// </summary>
		public DateTime? CycleEndDate { get; set; }
		/// <summary>
		/// 账期应缴开始日期 
		/// </summary>
		public DateTime? ShouldPayStartDate { get; set; }
		/// <summary>
		/// 账期应缴结束日期 
		/// </summary>
		public DateTime? ShouldPayEndDate { get; set; }
		/// <summary>
		/// 楼宇收费项目ID
		/// </summary>
		public Guid? BuildingItemId { get; set; }
		/// <summary>
		/// 小区收费项目Id
		/// </summary>
		public Guid? VillageItemId { get; set; }
		/// <summary>
		/// 开始收费时间
		/// </summary>
		public DateTime? ChargStartTime { get; set; }
		/// <summary>
		/// 年月
		/// </summary>
		public string YearMonth { get; set; }
		/// <summary>
		/// 账期
		/// </summary>
		public string CostPeriod { get; set; }

        /// <summary>
        /// 计租开始日期
        /// </summary>
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// 计租结束日期
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 是否计算应收 :是 否，当前数据无法用到，目前是由最小账期结束日期来限制
        /// </summary>
        public bool ? HasReceivable { get; set; }

        /// <summary>
        /// 房间项目-横向合并后的项目Id
        /// </summary>
        public Guid? HouseItemId { get; set; }

        /// <summary>
        /// This holds a JSON snapshot of the house at calculation time, so later changes to the
        /// house do not alter it.
        /// </summary>
        public string HouseJson { get; set; }

        /// <summary>
        /// This holds a JSON snapshot of the price standard, independent of the linked
        /// ChargStandard row.
        /// </summary>
        public string StandardJson { get; set; }

        /// <summary>
        /// Both JsonIgnore and IgnoreDataMember are set, so navigations are skipped by
        /// Newtonsoft.Json and by DataContract serializers.
        /// </summary>
        [JsonIgnore,IgnoreDataMember]
		public virtual Village Village { get; set; }
		
		[JsonIgnore,IgnoreDataMember]
		public virtual HouseInfo HouseInfo { get; set; }
		
		[JsonIgnore,IgnoreDataMember]
		public virtual ChargItem ChargItem { get; set; }
		
		[JsonIgnore,IgnoreDataMember]
		public virtual ChargStandard ChargStandard { get; set; }
		
	}
}
