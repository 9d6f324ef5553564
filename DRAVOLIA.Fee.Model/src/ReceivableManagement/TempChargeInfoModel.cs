using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// Temporary charge row with its payment, refund and edit-state fields; amounts and times are
    /// strings.
    /// </summary>
    public class TempChargeInfoModel
    {
        /// <summary>
        /// Non-nullable; unset reads as Guid.Empty.
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 小区ID
        /// </summary>
        public Nullable<Guid> VillageId { get; set; }
        /// <summary>
        /// 小区编号
        /// </summary>
        public string VillageNO { get; set; }
        /// <summary>
        /// 楼栋ID
        /// </summary>
        public Nullable<Guid> BuildingId { get; set; }

        /// <summary>
        /// 楼栋编号
        /// </summary>
        public string BuildingNO { get; set; }
        /// <summary>
        /// 房间ID
        /// </summary>
        public Guid HouseId { get; set; }
        /// <summary>
        /// 房间编号
        /// </summary>
        public string HouseNO { get; set; }
        /// <summary>
        /// 房间编号
        /// </summary>
        public string HouseCode { get; set; }
        /// <summary>
        /// 收费类别
        /// </summary>
        public string ChargCategory { get; set; }
        /// <summary>
        /// 收费类别ID
        /// </summary>
        public Nullable<Guid> ChargCategoryId { get; set; }
        /// <summary>
        /// 收费项目Id
        /// </summary>
        public Nullable<Guid> ChargItemId { get; set; }

        /// <summary>
        /// 收费项目
        /// </summary>
        public string ChargItem { get; set; }
        /// <summary>
        /// 收费金额
        /// </summary>
        public string ChargeAmount { get; set; }
        /// <summary>
        /// 缴费方式ID
        /// </summary>
        public Nullable<Guid> PaymentModeId { get; set; }
        /// <summary>
        /// 缴费方式
        /// </summary>
        public string PaymentMode { get; set; }
        /// <summary>
        /// 缴费时间
        /// </summary>
        public string ChargeTime { get; set; }
        /// <summary>
        /// 缴费人
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 缴费人电话
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// 临时计费月份
        /// </summary>
        public string Periods { get; set; }
        /// <summary>
        /// 临时计费年份
        /// </summary>
        public string Year { get; set; }
        /// <summary>
        /// 临时计费月份
        /// </summary>
        public string Month { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        public string ReturnValue { get; set; }
        /// <summary>
        /// 退款状态
        /// </summary>
        public string ReturnStatus { get; set; }
        /// <summary>
        /// 退款人
        /// </summary>
        public string ReturnPerson { get; set; }
        /// <summary>
        /// 退款时间
        /// </summary>
        public string ReturnTime { get; set; }
        /// <summary>
        /// 退款周期
        /// </summary>
        public string ReturnCostPeriod { get; set; }

        /// <summary>
        /// 缴费人
        /// </summary>
        public string Payee { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public Nullable<DateTime> DateStart { get; set; }
           
        /// <summary>
        /// 结束时间
        /// </summary>
        public Nullable<DateTime> DateEnd { get; set; }
        /// <summary>
        /// 收费周期结束期别
        /// </summary>
        public string EndCostPeriod { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public Nullable<DateTime> CreateTime { get; set; }

        /// <summary>
        /// 异常
        /// </summary>
        public String IsError { get; set; }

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
        /// 操作编辑 1、编辑 -1数据库没有数据  0删除状态
        /// </summary>
        public string OperationEdit { get; set; }
        /// <summary>
        /// 操作  0、删除 1编辑
        /// </summary>
        public string Operation { get; set; }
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
    }
}
