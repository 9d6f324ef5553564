/*
 * Join row in instrecord_receivable_info that links one instrument record to one receivable child
 * row; both keys are required Guids.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.DataBase
{
	/// <summary>
	/// instrecord_receivable_info
	/// </summary>
	[Table("instrecord_receivable_info")]
    public class InstRecordReceivable : RowVersion_DTO
    {
		
		public InstRecordReceivable()
		{
		}

		[ForeignKey("ReceivableMain")]
		public Guid ReceivableID { get; set; }
		
		[ForeignKey("InstrumentRecord")]
		public Guid InstRecordID { get; set; }
		
		[JsonIgnore]
		public virtual InstrumentRecord InstrumentRecord { get; set; }
		
		/// <summary>
		/// Typed as ReceivableMainChild even though the navigation is named ReceivableMain.
		/// </summary>
		[JsonIgnore]
		public virtual ReceivableMainChild ReceivableMain { get; set; }
		
	}
}
