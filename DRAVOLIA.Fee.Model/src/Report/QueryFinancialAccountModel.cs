/*
 * Carries an optional org id for a financial account query; Now is not stored but reads the local
 * clock on each access, so two reads can differ.
 */
using System;

namespace DRAVOLIA.Fee.Model.Report
{
    public class QueryFinancialAccountModel
    {
        /// <summary>
        /// 项目ID
        /// </summary>
        public Guid? OrgID { get; set; }

        /// <summary>
        /// 当前时间
        /// </summary>
        public DateTime Now { get { return DateTime.Now; } }
    }
}
