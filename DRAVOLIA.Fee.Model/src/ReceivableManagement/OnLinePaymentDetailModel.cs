using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 入账明细查询 Request 模型
    /// </summary>
    public class OnLinePaymentDetailModel : OnLinePaymentInfoBase
    {
        #region  WEB页面字段短名
        /// <summary>
        /// 订单id
        /// </summary>
        public Guid Id { get; set; }


        /// <summary>
        /// 小区
        /// </summary>
        public Guid? villageID { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public EnumBusinessType businessType { get; set; }
        /// <summary>
        /// 业务类型文本
        /// </summary>
        public string businessTypeText { get; set; }
        /// <summary>
        /// 业务名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// Non-nullable ItemId defaults to Guid.Empty when absent. Only CycleEndDate uses
        /// DateConverter, so the start and end dates serialize differently.
        /// </summary>
        public Guid ItemId { get; set; }
        /// <summary>
        /// 当前区间开始日期
        /// </summary>
        public DateTime? CycleStartDate { get; set; }
        /// <summary>
        /// 当前区间结束日期
        /// </summary>
        [JsonConverter(typeof(DateConverter))]
        public DateTime? CycleEndDate { get; set; }

        /// <summary>
        /// 实收账期
        /// </summary>
        public string ReceivableCostPeriod { get; set; }
        /// <summary>
        /// 本期滞纳金
        /// </summary>
        public string lateFee { get; set; }
        /// <summary>
        /// 本期实收金额
        /// </summary>
        public string money { get; set; }
        /// <summary>
        /// 抄表数据-上期抄表度数
        /// </summary>
        public string PreReading { get; set; }
        /// <summary>
        /// 抄表数据-本期抄表度数
        /// </summary>
        public decimal? Reading { get; set; }
        /// <summary>
        /// 支付方式
        /// </summary>
        public string paymentMethod { get; set; }
        /// <summary>
        /// 收费系统单据号
        /// </summary>
        public string serialNumber { get; set; }

        #endregion

    }
}
