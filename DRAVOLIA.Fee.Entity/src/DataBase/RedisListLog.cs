using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.DataBase
{
	/// <summary>
	/// redis_list_log
	/// </summary>
	[Table("redis_list_log")]
    public class RedisListLog : RowVersion_DTO
    {
		
		/// <summary>
		/// This row has no foreign keys; BusnissKey and Key are free text.
		/// </summary>
		public RedisListLog()
		{
		}

		/// <summary>
		/// BusnissKey
		/// </summary>
		public string BusnissKey { get; set; }
		/// <summary>
		/// key
		/// </summary>
		public string Key { get; set; }
		/// <summary>
		/// value
		/// </summary>
		public string Value { get; set; }
		/// <summary>
		/// message
		/// </summary>
		public string Message { get; set; }

	}
}
