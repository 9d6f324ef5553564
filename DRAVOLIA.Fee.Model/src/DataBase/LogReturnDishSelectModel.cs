using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// One row of the return-dish batch list. Counts, amounts and times are all strings, so sorting
    /// on them is textual: "10" sorts before "9" and "100.5" before "20".
    /// </summary>
    public class LogReturnDishSelectModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }
        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string CaseName { get; set; }
        /// <summary>
        /// 所属账期
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 总计-笔数
        /// </summary>
        public string TotalNumber { get; set; }
        /// <summary>
        /// 总计-金额
        /// </summary>
        public string TotalAmount { get; set; }
        /// <summary>
        /// 成功-笔数
        /// </summary>
        public string SuccessNumber { get; set; }
        /// <summary>
        /// 成功-金额
        /// </summary>
        public string SuccessAmount { get; set; }
        /// <summary>
        /// 状态
        /// 0 未处理
        /// 1 出盘中
        /// 2 返盘中
        /// 3 已出盘
        /// 4 已返盘
        /// 5 回盘异常
        /// 6 出盘异常
        /// </summary>
        public string State { get; set; }
        /// <summary>
        /// 出盘时间
        /// </summary>
        public string OutTime { get; set; }
        /// <summary>
        /// 返盘时间
        /// </summary>
        public string ReturnTime { get; set; }
        /// <summary>
        /// 出盘人名称
        /// </summary>
        public string OutUser { get; set; }
        /// <summary>
        /// 返盘人名称
        /// </summary>
        public string ReturnUser { get; set; }
        /// <summary>
        /// 错误日志
        /// </summary>
        public string ErrorLog { get; set; }
    }
}
