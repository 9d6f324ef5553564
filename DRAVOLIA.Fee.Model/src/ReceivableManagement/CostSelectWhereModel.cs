using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 费用录入查询类
    /// </summary>
    public class CostSelectWhereModel
    {
        /// <summary>
        /// 年份
        /// </summary>
        public int Year { get; set; }
        /// <summary>
        /// 月份
        /// </summary>
        public string Month { get; set; }
        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid VillageId { get; set; }
        /// <summary>
        /// 楼宇ID
        /// </summary>
        public Guid BuildId { get; set; }
        /// <summary>
        /// 费用项目ID
        /// </summary>
        public Guid ItemId { get; set; }
        /// <summary>
        /// 收费标准
        /// </summary>
        public Guid StandardId { get; set; }
        /// <summary>
        /// 房屋
        /// </summary>
        public string HouseNo { get; set; }
        /// <summary>
        /// 所有人
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 账期开始
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 账期结束
        /// </summary>
        public string EndCostPeriod { get; set; }

    }
}
