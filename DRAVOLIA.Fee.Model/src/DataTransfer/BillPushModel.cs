using System;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// Internal bill row with the push bookkeeping fields hidden from JSON.
    /// </summary>
    public class BillPushModel
    {
        /// <summary>
        /// year
        /// </summary>
        public int Year;

        /// <summary>
        /// 房屋ID
        /// </summary>
        public string HouseID { get; set; }

        /// <summary>
        /// 账单编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 款项类型编码
        /// </summary>
        public Guid? CategoryID { get; set; }

        /// <summary>
        /// 收费项目编码
        /// </summary>
        public string ItemID { get; set; }

        /// <summary>
        /// 账单账期
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// 缴费日期
        /// </summary>
        public string PaymentDate { get; set; }

        /// <summary>
        /// 应缴金额
        /// </summary>
        public decimal AmountPayable { get; set; }

        /// <summary>
        /// 滞纳金
        /// </summary>
        public decimal LateAmount { get; set; }

        /// <summary>
        /// 账单生成时间
        /// </summary>
        public DateTime BillBuildDate { get; set; }

        /// <summary>
        /// 备注说明
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDeleted { get; set; }

        /// <summary>
        /// 账单编号
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid BillInfoId { get; set; }

        /// <summary>
        /// 账单明细推送状态
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public EnumPushStatus? BillPushStatus { get; set; }

        /// <summary>
        /// 账单明细推送失败次数
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int PushFailCount { get; set; }

        /// <summary>
        ///峰值度数
        /// </summary>
        public decimal? Peak { get; set; }

        /// <summary>
        /// 谷值度数
        /// </summary>
        public decimal? Valley { get; set; }

        /// <summary>
        /// 账单明细编号
        /// </summary>
        public string DetailID { get; set; }

        /// <summary>
        /// 账单起始时间
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 账单结束时间
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 扩展信息
        /// </summary>
        public string DetailSpread { get; set; }

        /// <summary>
        /// 催缴标记
        /// </summary>
        public EnumCollectionState CollectionState { get; set; }
    }
}
