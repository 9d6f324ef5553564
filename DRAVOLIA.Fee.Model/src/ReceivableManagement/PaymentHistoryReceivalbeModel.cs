using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// 实收金额明细
    /// </summary>
    public class PaymentHistoryReceivalbeModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 账单ID
        /// </summary>
        public Guid FreeId { get; set; }
        /// <summary>
        /// 小区
        /// </summary>
        public Nullable<Guid> VillageID { get; set; }

        /// <summary>
        /// 小区
        /// </summary>
        public string VilliageNO { get; set; }

        /// <summary>
        /// 楼栋
        /// </summary>
        public Nullable<Guid> BuildingID { get; set; }

        /// <summary>
        /// 楼栋
        /// </summary>
        public string BuildingNO { get; set; }

        /// <summary>
        /// 房号
        /// </summary>
        public Guid HouseID { get; set; }

        /// <summary>
        /// 门牌
        /// </summary>
        public string HouseNO { get; set; }

        /// <summary>
        /// 收费项目
        /// </summary>
        public Nullable<Guid> ItemId { get; set; }

        /// <summary>
        /// 收费项目
        /// </summary>
        public string Item { get; set; }

        /// <summary>
        /// 费用属性ID
        /// </summary>
        public Guid CostAttributeID { get; set; }

        /// <summary>
        /// 费用属性
        /// </summary>
        public string CostAttribute { get; set; }
        /// <summary>
        /// 费用属性名称
        /// </summary>
        public string CostAttributeName { get; set; }
       
        /// <summary>
        /// 缴费
        /// </summary>
        public Nullable<decimal> Payment { get; set; }

        /// <summary>
        /// 滞纳金缴费
        /// </summary>
        public Nullable<decimal> LateFee { get; set; }

        /// <summary>
        /// 缴费方式
        /// </summary>
        public Nullable<Guid> PaymentMethodId { get; set; }
        /// <summary>
        /// 缴费方式
        /// </summary>
        public string PaymentMethod { get; set; }

        /// <summary>
        /// 缴费人
        /// </summary>
        public string Payer { get; set; }

        /// <summary>
        /// 收款员ID
        /// </summary>
        public Nullable<Guid> CashierId { get; set; }

        /// <summary>
        /// 收款时间
        /// </summary>
        public Nullable<DateTime> BizDate { get; set; }

        /// <summary>
        /// 收款周期
        /// </summary>
        public string CostPeriod { get; set; }



        /// <summary>
        /// 开始日期
        /// </summary>
        public Nullable<DateTime> CycleStartDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        [JsonConverter(typeof(DateConverter))]
        public Nullable<DateTime> CycleEndDate { get; set; }
        /// <summary>
        /// 缴费开始日期
        /// </summary>
        public Nullable<DateTime> ShouldPayStartDate { get; set; }
        /// <summary>
        /// 缴费结束日期
        /// </summary>
        public Nullable<DateTime> ShouldPayEndDate { get; set; }

        /// <summary>
        /// 收款周期
        /// </summary>
        public string ReceivableCostPeriod { get; set; }


        /// <summary>
        /// 缴费编码
        /// </summary>
        public string PaymentChannelKey { get; set; }

        public Nullable<Guid> ReceivableNewId { get; set; }

        /// <summary>
        /// 缴费渠道
        /// </summary>
        public string PaymentChannel { get; set; }


        /// <summary>
        /// 操作编辑 1、编辑 -1数据库没有数据  0删除状态
        /// </summary>
        public string OperationEdit { get; set; }


        /// <summary>
        /// 操作  0、删除 1编辑
        /// </summary>
        public string OperationEditPayKey { get; set; }


        /// <summary>
        /// 操作字段 1、显示执行完调账 的按钮  0、显示退款退预存等按钮
        /// </summary>
        public string Operation { get; set; }

        /// <summary>
        /// 获取是不是跳转到退款信息页面
        /// </summary>
        public string IsRBack { get; set; }
        /// <summary>
        /// 获取是否新生成预存记录
        /// </summary>
        public string IsCreateNew { get; set; }
        /// <summary>
        /// 可调账的
        /// </summary>
        public string IsAbjust { get; set; }
        /// <summary>
        /// 可调账的  	Abjust_Str
        /// </summary>
        public string Abjust_Str { get; set; }
        /// <summary>
        /// 实收金额ID
        /// </summary>
        public Nullable<Guid> RealIncomId { get; set; }
        /// <summary>
        /// 预存金额ID
        /// </summary>
        public Nullable<Guid> PrePayId { get; set; }
        /// <summary>
        /// 押金ID
        /// </summary>
        public Nullable<Guid> ForegiftId { get; set; }
        /// <summary>
        /// 临时缴费金额Id
        /// </summary>
        public Nullable<Guid> TemporaryChageId { get; set; }
        /// <summary>
        /// 抄表示数
        /// </summary>
        public string Reading { get; set; }
        /// <summary>
        /// 上次抄表数
        /// </summary>
        public string PreReading { get; set; }
        /// <summary>
        /// 抄表信息
        /// </summary>
        public string ReadInfo { get; set; }
    }
}
