using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.DataBase
{
	/// <summary>
	/// wechatplat_phone
	/// </summary>
	[Table("wechatplat_phone")]
    public class WechatplatPhone : RowVersion_DTO
    {
		
		/// <summary>
		/// All four fields are plain strings with no keys or foreign keys, so nothing here ties an
		/// OpenId to a UnionId.
		/// </summary>
		public WechatplatPhone()
		{
		}

		/// <summary>
		/// 微信公众号appId
		/// </summary>
		public string AppId { get; set; }
		/// <summary>
		/// 用户手机或者邮箱
		/// </summary>
		public string UserPhone { get; set; }
		/// <summary>
		/// 微信公众号粉丝OpenID
		/// </summary>
		public string OpenId { get; set; }
		/// <summary>
		/// 微信用户唯一标识，同一商户下面的公众号和小程序一致
		/// </summary>
		public string UnionId { get; set; }

	}
}
