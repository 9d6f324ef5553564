using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.DataBase
{
	/// <summary>
	/// Bank_V_Info
	/// </summary>
	[Table("Bank_V_Info")]
    public class Bank_V_Info : RowVersion_DTO
    {
		
		/// <summary>
		/// VillageNo links this row to a village only by text code, with no foreign key.
		/// </summary>
		public Bank_V_Info()
		{
		}

		/// <summary>
		/// No
		/// </summary>
		public string No { get; set; }
		/// <summary>
		/// BankNo
		/// </summary>
		public string BankNo { get; set; }
		/// <summary>
		/// BankName
		/// </summary>
		public string BankName { get; set; }
		/// <summary>
		/// Financial_Institution
		/// </summary>
		public string Financial_Institution { get; set; }
		/// <summary>
		/// Control_Unit
		/// </summary>
		public string Control_Unit { get; set; }
		/// <summary>
		/// VillageNo
		/// </summary>
		public string VillageNo { get; set; }

	}
}
