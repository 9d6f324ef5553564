using System;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 费用录入
    /// </summary>
   public class CostInputModel
    {
        /// <summary>
        /// ID
        /// </summary>
       public Guid ID { get; set; }
       /// <summary>
       /// A fee entry for one house. HouseId is a non-nullable Guid, so it defaults to Guid.Empty.
       /// </summary>
       public string House { get; set; }
       public Guid HouseId { get; set; }
       public string Type { get; set; }
       public string Item { get; set; }
       public string Stad { get; set; }
       /// <summary>
       /// Cost is nullable, so an entry with no amount stays null rather than zero.
       /// </summary>
       public decimal? Cost { get; set; }
       public string Remark { get; set; }
       /// <summary>
       /// 所有人
       /// </summary>
       public string Name { get; set; }
       /// <summary>
       /// 创建时间
       /// </summary>
       public DateTime? CreatedTime { get; set; }
       /// <summary>
       /// 账户周期开始时间
       /// </summary>
       public DateTime? StartDate { get; set; }
       /// <summary>
       /// 账户周期开始结束
       /// </summary>
       public DateTime? EndDate { get; set; }
}
}
