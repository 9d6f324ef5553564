using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 上次抄表数据
    /// </summary>
    public class PreRecordModel
    {
        /// <summary>
        /// 最近一次抄表示数
        /// </summary>
        public decimal Reading { get; set; }

        /// <summary>
        /// 最近一次抄表日期
        /// </summary>
        public DateTime ReadingDate { get; set; }

        /// <summary>
        /// 总用量 
        /// </summary>
        public decimal Total { get; set; }
    }
}
