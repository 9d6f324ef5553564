using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    ///收费标准/// </summary>
    public class ChargStandardModel
    {
        /// <summary>
        /// A charge standard row for display. The enable, penalty and review states are held as
        /// display text rather than as flags.
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 标准编号
        /// </summary>
        public string StandardNo { get; set; }
        /// <summary>
        /// 标准名称
        /// </summary>
        public string StandardName { get; set; }
        /// <summary>
        /// 收费项目
        /// </summary>
        public string ChargeItem { get; set; }
        /// <summary>
        /// 计费方式
        /// </summary>
        public string ChargeType { get; set; }
        /// <summary>
        /// 启用状态
        /// </summary>
        public string IsEnable { get; set; }
        /// <summary>
        /// 计费周期
        /// </summary>
        public string ChargeCycle { get; set; }
        /// <summary>
        /// 是否计收违约金
        /// </summary>
        public string IsPenalty { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreatedTime { get; set; }
        /// <summary>
        /// 小区
        /// </summary>
        public string Village { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public string ReviewStatus { get; set; }

    }
}
