/*
 * Holds a manual-account total in SumFee beside a per-item breakdown in Fees, keyed by a string.
 */
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    public class PrepaymentInfoHandModel
    {
        /// <summary>
        /// 手工账合计
        /// </summary>
        public decimal SumFee { get; set; }
        /// <summary>
        /// 手工账每笔收费项目
        /// </summary>
        public Dictionary<string, decimal> Fees { get; set; } 
    }
}
