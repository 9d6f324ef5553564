using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.DataBase
{
	/// <summary>
	/// bank_info
	/// </summary>
	[Table("bank_info")]
    public class BankInfo : RowVersion_DTO
    {
		
		/// <summary>
		/// This is a lookup row with no foreign keys; BankNo is a string, so leading zeros are
		/// kept.
		/// </summary>
		public BankInfo()
		{
		}

		/// <summary>
		/// 银行号
		/// </summary>
		public string BankNo { get; set; }
		/// <summary>
		/// 银行类别
		/// </summary>
		public string BankType { get; set; }
		/// <summary>
		/// 银行名称
		/// </summary>
		public string BankName { get; set; }

	}
}
