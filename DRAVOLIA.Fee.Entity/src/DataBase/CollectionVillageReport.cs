using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.DataBase
{
	/// <summary>
	/// collection_vllilage_reportdata
	/// </summary>
	[Table("collection_vllilage_reportdata")]
    public class CollectionVillageReport : RowVersion_DTO
    {
		
		/// <summary>
		/// VillageId is stored as a string, not a Guid, so comparisons with other tables need
		/// conversion.
		/// </summary>
		public CollectionVillageReport()
		{
		}

		/// <summary>
		/// 发送次数
		/// </summary>
		public int Send_Count { get; set; }
		/// <summary>
		/// 发送状态
		/// </summary>
		public string Send_State { get; set; }
		/// <summary>
		/// 小区Id
		/// </summary>
		public string VillageId { get; set; }
		/// <summary>
		/// 银行账户
		/// </summary>
		public string BankNo { get; set; }
		/// <summary>
		/// 归集的银行账户归属银行的Id 
		/// </summary>
		public string PayBankId { get; set; }
		/// <summary>
		/// 成功的金额
		/// </summary>
		public decimal SuccessAmount { get; set; }
		/// <summary>
		/// 银行返回的日志Id
		/// </summary>
		public string LogReturnId { get; set; }

	}
}
