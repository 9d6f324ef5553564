/*
 * Holds the earliest start date found for one house and charge item pair. All three values are
 * nullable.
 */
using System;
using DRAVOLIA.Fee.Entity;

namespace DRAVOLIA.Fee.Entity
{
    /// <summary>
    /// 按房屋和收费项目分组后的最早起始时间
    /// </summary>
    public class MinDateTimeWithHouse
    {
        public Guid? HouseId { get; set; }

        public Guid? ItemId { get; set; }

        public DateTime? MinStartDate { get; set; }
    }
}
