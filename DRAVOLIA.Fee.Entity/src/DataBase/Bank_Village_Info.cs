using System;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.DataBase
{
	/// <summary>
	/// Bank_Village_Info
	/// </summary>
	[Table("Bank_Village_Info")]
    public class Bank_Village_Info : RowVersion_DTO
    {
		
		/// <summary>
		/// VillageId is nullable, so a row may be matched only by its VillageNo text code.
		/// </summary>
		public Bank_Village_Info()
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
        /// <summary>
        /// 小区Id
        /// </summary>
        public Guid? VillageId { get; set; }
    }
}
