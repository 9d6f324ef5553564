using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// Scope of a fee standard setting. The three IDs are nullable, so a row can stand at village,
    /// building or house level depending on which are set.
    /// </summary>
    public class StandardSettingModel
    {
        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid? VillageId { get; set; }

        /// <summary>
        /// 楼栋ID
        /// </summary>
        public Guid? BuildId { get; set; }

        /// <summary>
        /// 房屋ID
        /// </summary>
        public Guid? HouseId { get; set; }

        /// <summary>
        /// 小区名
        /// </summary>
        public string VillageName { get; set; }
        
        /// <summary>
        /// 楼栋名
        /// </summary>
        public string BuildName { get; set; }

        /// <summary>
        /// 房屋号
        /// </summary>
        public string HouseNo { get; set; }
    }
}
