using System;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 账期模型
    /// </summary>
   public class CostPeriodModel
    {
        /// <summary>
        /// 账期ID
        /// </summary>
       public Guid ID { get; set; }
        /// <summary>
        /// 小区ID
        /// </summary>
       public Guid VillageId { get; set; }
       /// <summary>
       /// 小区名称
       /// </summary>
       public string VillageName { get; set; }
       /// <summary>
       /// 账期
       /// </summary>
       public string CostPeriod { get; set; }
       /// <summary>
       /// 创建时间
       /// </summary>
       public DateTime? CreatedTime { get; set; }
       /// <summary>
       /// 修改时间
       /// </summary>
       public DateTime? UpdatedTime { get; set; }
       /// <summary>
       /// 操作人
       /// </summary>
       public string Operator { get; set; }
    }
}
