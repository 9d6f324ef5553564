using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.DataBase
{
	/// <summary>
	/// Bank_Info_All_List
	/// </summary>
	[Table("Bank_Info_All_List")]
    public class Bank_Info_All_List : RowVersion_DTO
    {
		
		/// <summary>
		/// This is a flat reference list; the province and city are stored as names, not keys, so
		/// any joins are made on text.
		/// </summary>
		public Bank_Info_All_List()
		{
		}

		/// <summary>
		/// BankNo
		/// </summary>
		public string BankNo { get; set; }
		/// <summary>
		/// BankName
		/// </summary>
		public string BankName { get; set; }
		/// <summary>
		/// Prov_Name
		/// </summary>
		public string Prov_Name { get; set; }
		/// <summary>
		/// Ctiy_Count_Name
		/// </summary>
		public string Ctiy_Count_Name { get; set; }
		/// <summary>
		/// Address
		/// </summary>
		public string Address { get; set; }
		/// <summary>
		/// Describes
		/// </summary>
		public string Describes { get; set; }

	}
}
