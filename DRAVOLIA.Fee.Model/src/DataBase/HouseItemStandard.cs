using DRAVOLIA.Fee.Entity.DataBase;
using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 房屋收费项目与标准对应关系
    /// </summary>
   public class HouseItemStandard
    {
        /// <summary>
        /// Pairs a house item with its charge standard and the date billing starts.
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 计费开始日期
        /// </summary>
        public DateTime ChargStartDate { get; set; }

        /// <summary>
        /// 收费标准
        /// </summary>
       public ChargStandard ChargStandard { get; set; }
    }
}
