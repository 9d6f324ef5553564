/*
 * Binds an instrument to a charge item and a price standard in inst_item_info, together with the
 * dates that set its charging cycle, billing period and late-fee start. All three keys and all the
 * dates are non-nullable, so each row must be complete before it is saved.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace DRAVOLIA.Fee.Entity.DataBase
{
	/// <summary>
	/// inst_item_info
	/// </summary>
	[Table("inst_item_info")]
    public class InstChargeItemInfo : RowVersion_DTO
    {
		
		public InstChargeItemInfo()
		{
		}

		[ForeignKey("InstrumentInfo")]
		public Guid InstId { get; set; }
		
		[ForeignKey("ChargItem")]
		public Guid ItemId { get; set; }
		
		/// <summary>
		/// Non-nullable, so every instrument item row must name a price standard.
		/// </summary>
		[ForeignKey("ChargStandard")]
		public Guid StandardId { get; set; }
		/// <summary>
		/// 收费开始日期
		/// </summary>
		public DateTime ChargStartDate { get; set; }
		/// <summary>
		/// 周期日期
		/// </summary>
		public DateTime CalculationDate { get; set; }
		/// <summary>
		/// 周期开始日期
		/// </summary>
		public DateTime CycleStartDate { get; set; }
		/// <summary>
		/// 周期结束日期
		/// </summary>
		public DateTime CycleEndDate { get; set; }
		/// <summary>
		/// 计算滞纳金日期,滞纳金计算的起始日期
		/// </summary>
		public DateTime CalculartorLateFeeDate { get; set; }
		/// <summary>
		/// 账期应缴开始日期
		/// </summary>
		public DateTime ShouldPayStartDate { get; set; }
		/// <summary>
		/// 账期应缴结束日期
		/// </summary>
		public DateTime ShouldPayEndDate { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark { get; set; }
		/// <summary>
		/// Hidden from both Json.NET and data-contract serialization, so only the id columns appear
		/// in serialized output.
		/// </summary>
		[JsonIgnore,IgnoreDataMember]
		public virtual InstrumentInfo InstrumentInfo { get; set; }
		
		[JsonIgnore,IgnoreDataMember]
		public virtual ChargItem ChargItem { get; set; }
		
		[JsonIgnore,IgnoreDataMember]
		public virtual ChargStandard ChargStandard { get; set; }
		
	}
}
