using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 退款管理
    /// </summary>
    public class RefundInfoModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 小区ID
        /// </summary>
        public Nullable<Guid> VillageID { get; set; }

        /// <summary>
        /// 小区编码
        /// </summary>
        public string VilliageNO { get; set; }
        /// <summary>
        /// 楼栋ID
        /// </summary>
        public Nullable<Guid> BuildingID { get; set; }

        /// <summary>
        /// 楼栋编码
        /// </summary>
        public string BuildingNO { get; set; }
        /// <summary>
        /// 房间ID
        /// </summary>
        public Guid HouseID { get; set; }
        /// <summary>
        /// 房间编码
        /// </summary>
        public string HouseNO { get; set; }
        /// <summary>
        /// 房间编号
        /// </summary>
        public string HouseCode { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        public string RefundAmount { get; set; }

        /// <summary>
        /// 退款滞纳金
        /// </summary>
        public string RefundLateFee { get; set; }

        /// <summary>
        /// 退款时间
        /// </summary>
        public Nullable<DateTime> RefundDate { get; set; }
        /// <summary>
        /// 退款人
        /// </summary>
        public string Payer { get; set; }
        /// <summary>
        /// 缴费方式ID
        /// </summary>
        public Nullable<Guid> PaymentMethodID { get; set; }
        /// <summary>
        /// 缴费方式
        /// </summary>
        public string PaymentMethod { get; set; }

        /// <summary>
        /// 收费项目Id
        /// </summary>
        public Nullable<Guid> ItemID { get; set; }
        /// <summary>
        /// 收费项目
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 缴费人
        /// </summary>
        public string Cashier { get; set; }


        /// <summary>
        /// 开始时间
        /// </summary>
        public Nullable<DateTime> StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>

        public Nullable<DateTime> EndTime { get; set; }
        /// <summary>
        /// 总账单
        /// </summary>
        public string RecCostPeriod { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 操作 0 退款退预存 1 刷新账单状态
        /// </summary>
        public string Operation { get; set; }

        /// <summary>
        /// 收款周期
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 收款周期
        /// </summary>
        public string EndCostPeriod { get; set; }
        /// <summary>
        /// 收款周期
        /// </summary>
        public string InCostPeriod { get; set; }

        /// <summary>
        /// 收款周期
        /// </summary>
        public string InEndCostPeriod { get; set; }
    }
}
