using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// Owner search filter. VillageId and OwnerNature are not nullable and bind to Guid.Empty when
    /// omitted. HouseId is nullable, so a missing house shows as null.
    /// </summary>
    public class OwnerSelectModel
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        public string OwnerNo { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        public string CredentialsNo { get; set; }

        /// <summary>
        /// 固定电话
        /// </summary>
        public string OwnerTelNo { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid VillageId { get; set; }

        /// <summary>
        /// 性质
        /// </summary>
        public Guid OwnerNature { get; set; }

        /// <summary>
        /// 房屋ID
        /// </summary>
        public Guid? HouseId { get; set; }
    }
}
