using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.DataBase;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 费用录入看板模型
    /// </summary>
   public class CostSelectModel
    {
        /// <summary>
        /// ID
        /// </summary>
       public Guid ID { get; set; }
        /// <summary>
        /// 房屋
        /// </summary>
       public string House { get; set; }
       /// <summary>
       /// 房屋ID
       /// </summary>
       public Guid? houseID { get; set; }
        /// <summary>
        /// 费用分类
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 收费项目
        /// </summary>
        public string Item { get; set; }
        /// <summary>
        /// 收费标准
        /// </summary>
        public string Stad { get; set; }
        /// <summary>
        /// 本期合同金额
        /// </summary>
        public decimal? Cost { get; set; }
        /// <summary>
        /// 滞纳金额
        /// </summary>
        public decimal? LateFee { get; set; }
        /// <summary>
        /// 调整金额
        /// </summary>
        public decimal? Adjust { get; set; }

        /// <summary>
        /// 收费周期
        /// </summary>
        public string Week { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 是否保险
        /// </summary>
        public string IsInsd { get; set; }

        /// <summary>
        /// 托收状态
        /// </summary>
        public string CollectionState { get; set; }
        /// <summary>
        /// 账户
        /// </summary>
        public ICollection<OwnerHouse> OwnerHouse { get; set; }
        /// <summary>
        /// 账期
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 当前区间开始日期
        /// </summary>

        public DateTime CycleStartDate { get; set; }
        /// <summary>
        /// 当前区间结束日期
        /// </summary>
        [JsonConverter(typeof(DateConverter))]
         public DateTime CycleEndDate { get; set; }
        /// <summary>
        /// 时间区间应缴开始日期
        /// </summary>
         public DateTime ShouldPayStartDate { get; set; }
        /// <summary>
        /// 时间区间应缴截止日期
        /// </summary>
         public DateTime ShouldPayEndDate { get; set; }
         /// <summary>
         /// 修改的状态
         /// </summary>
        public string IsError { get; set; }
        /// <summary>
        /// 合同金额
        /// </summary>
        public decimal? ContractAmt { get; set; }
        /// <summary>
        /// 固定折扣金额
        /// </summary>
        public decimal? DiscountAmt { get; set; }

        /// <summary>
        /// 是否核实
        /// </summary>
        public string IsSure { get; set; }
        /// <summary>
        /// 修改的相关内容
        /// </summary>
        public string RecordMessgae { get; set; }
        /// <summary>
        /// 上期抄表度数
        /// </summary>

        public string PreReading { get; set; }
        /// <summary>
        /// 本期抄表度数
        /// </summary>
        public string Reading { get; set; }
        /// <summary>
        /// 支付状态渠道
        /// </summary>
        public string PayStatus { get; set; }
    }
}
