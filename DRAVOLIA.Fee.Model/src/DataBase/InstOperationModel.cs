using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// Input for swapping meters. OldInsId is the meter being replaced, NewInsId the meter put into
    /// use, and OldInsMessage the text shown when the old meter cannot be disabled.
    /// </summary>
    public class InstOperationModel
    {
        /// <summary>
        /// 原仪表Id
        /// </summary>
        public Guid? OldInsId { get; set; }

        /// <summary>
        /// 新表Id（启用的表）
        /// </summary>
        public Guid? NewInsId { get; set; }



        /// <summary>
        /// 原仪表不能禁用的提示语
        /// </summary>
        public string OldInsMessage { get; set; }

          /// <summary>
        /// 房屋
        /// </summary>
        public Guid? HouseId { get; set; }

          /// <summary>
        /// 业态
        /// </summary>
        public Guid? CategoryId { get; set; }

          /// <summary>
        /// 收费项目
        /// </summary>
        public Guid? ItemId { get; set; }

          /// <summary>
        /// 收费标准
        /// </summary>
        public Guid? StandardId { get; set; }

          /// <summary>
        /// 小区
        /// </summary>
        public Guid? VillageId { get; set; }

        /// <summary>
        /// 仪表状态
        /// </summary>
        public int? InstState { get; set; }

          /// <summary>
          /// 仪表类型
          /// </summary>
        public Guid? InstType { get; set; }

        /// <summary>
        /// 仪表编号
        /// </summary>
        public string InstNumber { get; set; }
    }
}
