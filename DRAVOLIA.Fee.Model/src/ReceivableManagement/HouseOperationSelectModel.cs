using System;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// Filter for the house account list. VillageId and BuildId are non-nullable and default to
    /// Guid.Empty; OwnerType is optional.
    /// </summary>
    public class HouseOperationSelectModel
    {
        
        /// <summary>
        /// 小区ID
        /// </summary>

        public Guid VillageId { get; set; }
        /// <summary>
        /// 楼宇ID
        /// </summary>
        public Guid BuildId { get; set; }
        /// <summary>
        /// 房屋号
        /// </summary>
        public string HouseNo { get; set; }
        /// <summary>
        /// 业主姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 欠费状态
        /// </summary>
        public string IsBalance { get; set; }
        /// <summary>
        /// 账期
        /// </summary>
        public string periods { get; set; }
        /// <summary>
        /// 业主类型
        /// </summary>
        public Guid? OwnerType { get; set; }
    }
}
