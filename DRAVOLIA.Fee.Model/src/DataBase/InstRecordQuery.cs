using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// Filter for meter records. The Guids are non-nullable, so an absent filter arrives as
    /// Guid.Empty.
    /// </summary>
    public class InstRecordQuery
    {
        /// <summary>
        /// 小区Id
        /// </summary>
        public Guid QVillageId { get; set; }
        /// <summary>
        /// 楼栋Id
        /// </summary>
        public Guid QBuildingId { get; set; }
        /// <summary>
        /// 仪表类型
        /// </summary>
        public Guid QInsType { get; set; }

        /// <summary>
        /// 房屋编号
        /// </summary>
        public string QHouseNo { get; set; }

        /// <summary>
        /// 仪表编号
        /// </summary>
        public string QInstNo { get; set; }

        /// <summary>
        /// 周期
        /// </summary>
        public string CostPeriod { get; set; }
    }
}
