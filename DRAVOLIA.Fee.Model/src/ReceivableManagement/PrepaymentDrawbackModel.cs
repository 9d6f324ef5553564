using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// Prepayment refund row; amounts and times are held as display strings, so no arithmetic is
    /// done on them in this class.
    /// </summary>
    public class PrepaymentDrawbackModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 房间ID
        /// </summary>
        public Guid HouseID { get; set; }
        /// <summary>
        /// 小区名称
        /// </summary>
        public string VilliageName { get; set; }
        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }
        /// <summary>
        /// 房间号
        /// </summary>
        public string HouseNo { get; set; }
        /// <summary>
        /// 缴费人名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 缴费人电话
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        ///预存发生额
        /// </summary>
        public string PrepayValue { get; set; }
        /// <summary>
        /// 预存发生时间
        /// </summary>
        public string PrepayTime { get; set; }
        /// <summary>
        /// 退款值
        /// </summary>
        public string ReturnValue { get; set; }
        /// <summary>
        /// 退款时间
        /// </summary>
        public string ReturnTime { get; set; }
        /// <summary>
        /// 抵冲值
        /// </summary>
        public string Balance { get; set; }
        /// <summary>
        /// 是否为结余
        /// </summary>
        public string IsFinalBalance { get; set; }
        /// <summary>
        /// 退款状态
        /// </summary>
        public string STATUS { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string Operator { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// 费用月份
        /// </summary>
        public string Periods { get; set; }

        /// <summary>
        /// 业主姓名
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 业主电话
        /// </summary>
        public string OwnerTelNo { get; set; }
    }
}
