using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 计费周期
    /// </summary>
    public class CycleDate
    {
        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime CycleStartDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime CycleEndDate { get; set; }

        /// <summary>
        /// The house charge item this billing cycle belongs to.
        /// </summary>
        public Guid HouseItemId { get; set; }
    }
}
