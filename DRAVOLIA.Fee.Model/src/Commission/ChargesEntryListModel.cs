using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.Commission
{
    /// <summary>
    /// 手续费录入
    /// </summary>
    public class ChargesEntryListModel
    {
        /// <summary>
        /// 小区Id
        /// </summary>
        public Guid villageId { get; set; }

        /// <summary>
        /// 收费项Id
        /// </summary>
        public Guid itemId { get; set; }

        /// <summary>
        /// 年份
        /// </summary>
        public int year { get; set; }

        /// <summary>
        /// 手续费字典列表
        /// </summary>
        public Dictionary<string, decimal> chargesEntryList { get; set; }
    }
}
