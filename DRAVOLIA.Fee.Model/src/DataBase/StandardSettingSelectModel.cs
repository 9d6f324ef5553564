using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// Request to apply a charge standard to buildings or houses. BuildIds and HouseIds start null,
    /// isCover defaults to false and StartDate may be null, so each of these must be checked before
    /// use.
    /// </summary>
    public class StandardSettingSelectModel
    {
        /// <summary>
        /// 状态
        /// </summary>
        public int State { get; set; }

        /// <summary>
        /// 是否覆盖
        /// </summary>
        public bool isCover { get; set; }
        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid VillageId { get; set; }

        /// <summary>
        /// 楼栋ID列表
        /// </summary>
        public List<Guid> BuildIds { get; set; }

        /// <summary>
        /// 房屋Id列表
        /// </summary>
        public List<Guid> HouseIds { get; set; }

        /// <summary>
        /// 收费项目ID
        /// </summary>
        public Guid ItemId { get; set; }

        /// <summary>
        /// 收费标准ID
        /// </summary>
        public Guid StandId { get; set; }
        
        /// <summary>
        /// 收费日期
        /// </summary>
        public DateTime? StartDate { get; set; }
    }
}
