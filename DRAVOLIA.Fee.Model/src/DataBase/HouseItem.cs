using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 房屋收费项目
    /// </summary>
    public class HouseItem
    {
        /// <summary>
        /// 房屋编号
        /// </summary>
        public string HouseOutId { get; set; }

        /// <summary>
        /// 费项编号
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }
    }
}
