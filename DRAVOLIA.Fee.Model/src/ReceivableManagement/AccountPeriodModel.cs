using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.DataBase;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 账期类
    /// </summary>
    public class AccountPeriodModel 
    {
        /// <summary>
        /// 年份
        /// </summary>
        public string Year { get; set; }
        /// <summary>
        /// 月份
        /// </summary>
        public string Period { get; set; }
        /// <summary>
        /// 账期
        /// </summary>
        public string AccPeriod { get; set; }
    }
}
