using System;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 返盘控制器中返盘和回调的接收model
    /// </summary>
    public class LogReturnDishWhereModel
    {
        /// <summary>
        /// 小区编号
        /// </summary>
        public Guid villageId { get; set; }

        /// <summary>
        /// 费用账期
        /// </summary>
        public string costPeriod { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public EnumDishState? state { get; set; }
    }
}
