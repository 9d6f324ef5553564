using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.DataBase
{
	/// <summary>
	/// mail_list
	/// </summary>
	[Table("mail_list")]
    public class MailList : RowVersion_DTO
    {
		
		/// <summary>
		/// Recipient and Cc are plain strings per OrgCode; no list format is enforced here.
		/// </summary>
		public MailList()
		{
		}

		/// <summary>
		/// OrgCode
		/// </summary>
		public string OrgCode { get; set; }
		/// <summary>
		/// Recipient
		/// </summary>
		public string Recipient { get; set; }
		/// <summary>
		/// CC
		/// </summary>
		public string Cc { get; set; }

	}
}
