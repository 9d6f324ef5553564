using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// Selection for cost input. Year is numeric while Month is a string.
    /// </summary>
    public class CostInputSelectModel
    {
        /// <summary>
        /// 抄表年份
        /// </summary>
        public int Year { get; set; }
        /// <summary>
        /// 月份
        /// </summary>
        public string Month { get; set; }
        /// <summary>
        /// 小区
        /// </summary>
        public Guid VillageId { get;set; }
        /// <summary>
        /// 楼栋
        /// </summary>
        public Guid BuildingId { get; set; }
        /// <summary>
        /// 收费项
        /// </summary>
        public Guid ItemId { get; set; }
        /// <summary>
        /// 收费标准
        /// </summary>
        public Guid StandardId { get; set; }
        /// <summary>
        /// 房号
        /// </summary>
        public string HouseNo { get; set; }
        /// <summary>
        /// 费用周期
        /// </summary>
        public string CostPeriod { get; set; }
    }
}
