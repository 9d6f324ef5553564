using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.DataBase
{
	/// <summary>
	/// bank_category_info
	/// </summary>
	[Table("bank_category_info")]
    public class BankCategoryInfo : RowVersion_DTO
    {
		
		/// <summary>
		/// This is a standalone lookup keyed by BankCategoryNo as text.
		/// </summary>
		public BankCategoryInfo()
		{
		}

		/// <summary>
		/// BankCategoryNo
		/// </summary>
		public string BankCategoryNo { get; set; }
		/// <summary>
		/// BankName
		/// </summary>
		public string BankName { get; set; }

	}
}
