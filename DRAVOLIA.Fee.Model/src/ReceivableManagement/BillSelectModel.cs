using System;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.DataBase;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 账单查询类
    /// </summary>
   public class BillSelectModel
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
        /// 所有人姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 所有人手机号
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 托收状态
        /// </summary>
        public Guid? CollectionStatus { get; set; }
        /// <summary>
        /// 账单状态
        /// </summary>
        public EnumBillPaymentStatus? BillStatus { get; set; }
        /// <summary>
        /// 账单编号
        /// </summary>
        public string BillNo { get; set; }
    }
}
