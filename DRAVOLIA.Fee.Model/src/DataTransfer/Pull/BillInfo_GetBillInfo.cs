using System;

namespace DRAVOLIA.Fee.Model.DataTransfer.Pull
{
    /// <summary>
    /// Pulled bill. Unlike the house and owner records it does not derive from BaseClass.
    /// </summary>
    public class BillInfo_GetBillInfo
    {
        /// <summary>
        /// 账单编号
        /// </summary>
        public string BillCode { get; set; }
        /// <summary>
        /// 房屋ID
        /// </summary>
        public string HouseID { get; set; }
        /// <summary>
        /// 费用类别ID
        /// </summary>
        public string CategoryID { get; set; }

        /// <summary>
        /// 费用类型名称
        /// </summary>
        public string CategoryName { get; set; }
        /// <summary>
        /// 费用项ID
        /// </summary>
        public string ItemID { get; set; }

        /// <summary>
        /// 费用项名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 缴费年月 格式：YYYYMM
        /// </summary>
        public string PaymentDate { get; set; }

        /// <summary>
        /// 应缴总金额
        /// </summary>
        public decimal AmountPayable { get; set; }

        /// <summary>
        /// 滞纳金
        /// </summary>
        public decimal LateAmount { get; set; }

        /// <summary>
        /// 账单出账时间
        /// </summary>
        public DateTime BillBuildDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 时间戳
        /// </summary>
        public long Timestamp { get; set; }
    }
}
