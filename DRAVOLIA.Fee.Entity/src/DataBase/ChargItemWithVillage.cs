/*
 * Links a charge item to a village with an optional per-village alias for the item; both keys are
 * non-nullable Guids, so each row needs both ends.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.DataBase
{
	/// <summary>
	/// charg_item_with_village
	/// </summary>
	[Table("charg_item_with_village")]
    public class ChargItemWithVillage : RowVersion_DTO
    {
		
		public ChargItemWithVillage()
		{
		}

		[ForeignKey("ChargItem")]
		public Guid ChargItemId { get; set; }
		
		[ForeignKey("Village")]
		public Guid VillageId { get; set; }
		/// <summary>
		/// 项目别名 
		/// </summary>
		public string ItemAlias { get; set; }
		
		[JsonIgnore]
		public virtual ChargItem ChargItem { get; set; }
		
		[JsonIgnore]
		public virtual Village Village { get; set; }
		
	}
}
