using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.System;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Entity.Charges
{
    /// <summary>
    /// Obsolete only raises compiler warnings where the type is used. The class is still mapped to
    /// payment_history_finance through Table, and Entity Framework still reads and writes it.
    /// RefundHistoryFinance points back here through a required PaymentHistoryId, so dropping this
    /// mapping also breaks that relation and the RefundHistoryFinances collection below.
    /// </summary>
    [Obsolete("【废弃】缴费记录主表（财务口径） payment_history_finance")]
    [Table("payment_history_finance")]
    public class PaymentHistoryFinance : RowVersion_DTO, ISFYPushStatus, IPushStatus
    {
        /// <summary>
        /// The constructor sets defaults only. All other properties start at their CLR defaults:
        /// null for references and nullable types, 0 for LateFee and PushFailCount, and the first
        /// enum value for DataOperator.
        /// </summary>
        public PaymentHistoryFinance()
        {
            // BizDate is stamped with local server time, not UTC, whenever an instance is built.
            // This includes instances Entity Framework creates when loading rows. For loaded rows,
            // EF then overwrites the value with the stored column, including a stored null. Only
            // records created in code without an explicit date keep this default.
            this.BizDate = DateTime.Now;// 缴费日期 默认系统时间
        }

        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid? VillageId { get; set; }

        /// <summary>
        /// 楼栋ID
        /// </summary>
        public Guid? BuildingId { get; set; }

        /// <summary>
        /// 房屋ID
        /// </summary>
        [ForeignKey("HouseInfo")]
        public Guid? HouseId { get; set; }

        /// <summary>
        /// 应收主表ID
        /// </summary>
        [ForeignKey("ReceivableMain")]
        public Guid ReceivableId { get; set; }

        /// <summary>
        /// 所属收款记录ID
        /// </summary>
        [ForeignKey("IncomeInfo")]
        public Guid? RealIncomeMainId { get; set; }

        /// <summary>
        /// 缴费方式 取系统表
        /// </summary>
        [ForeignKey("SysDic")]
        public Guid? PaymentMethod { get; set; }

        /// <summary>
        /// 缴费方式 暂时不知道0-资产网，1-外部系统
        /// </summary>
        public EnumDataSource? DataSource { get; set; }

        public string IncomeCode { get; set; }

        /// <summary>
        /// 本金
        /// </summary>
        public decimal? Payment { get; set; }

        /// <summary>
        /// 滞纳金
        /// </summary>
        public decimal LateFee { get; set; }

        /// <summary>
        /// 收据行号
        /// </summary>
        public string LineNo { get; set; }

        /// <summary>
        /// 付款人
        /// </summary>
        public string Payer { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// 付款人id
        /// </summary>
        public Guid? PayerId { get; set; }

        /// <summary>
        /// 付款人名字
        /// </summary>
        public string PayerName { get; set; }

        /// <summary>
        /// 收款人
        /// </summary>
        public string Payer2 { get; set; }

        public string Accepter2 { get; set; }

        /// <summary>
        /// 银行
        /// </summary>
        public string Bank { get; set; }

        /// <summary>
        /// 公司代码号
        /// </summary>
        public string CompanyCode { get; set; }

        /// <summary>
        /// 订单号（由花园来的定金）
        /// </summary>
        public string OrderId { get; set; }

        public string ChequeType { get; set; }

        /// <summary>
        /// 业务发生日期（应收的）
        /// </summary>
        public DateTime? BizDate { get; set; }

        /// <summary>
        /// 凭证类型
        /// </summary>
        public string SettlementTypeId { get; set; }

        /// <summary>
        /// 支票号
        /// </summary>
        public string ChequeNumber { get; set; }

        /// <summary>
        /// 费用账期
        /// </summary>
        public string CostPeriod { get; set; }

        #region 导航属性

        /// <summary>
        /// 房屋（实体信息）
        /// </summary>
        [JsonIgnore]
        public virtual HouseInfo HouseInfo { get; set; }

        /// <summary>
        /// 缴费方式
        /// </summary>
        [JsonIgnore]
        public virtual SysDicItem SysDic { get; set; }

        /// <summary>
        /// 应收主表
        /// </summary>
        [JsonIgnore]
        public virtual ReceivableMain ReceivableMain { get; set; }


        /// <summary>
        /// 所属收款记录
        /// </summary>
        [JsonIgnore]
        public virtual IncomeInfo IncomeInfo { get; set; }


        /// <summary>
        /// 退费信息
        /// </summary>
        public virtual ICollection<RefundHistoryFinance> RefundHistoryFinances { get; set; }

        #endregion
        #region 规则中心新表字段定义与通知中心

        /// <summary>
        /// 聚类状态
        /// </summary>
        [Column("CrudStatus")]
        public long? CrudStatus { get; set; }

        /// <summary>
        /// 推送状态
        /// </summary>
        [Column("PushStatus")]
        public long? PushStatus { get; set; }

        /// <summary>
        /// 推送失败次数
        /// </summary>
        [Column("PushFailCount")]
        public int PushFailCount { get; set; }

        /// <summary>
        /// 数据操作方式
        /// </summary>
        public EnumDataOperator DataOperator { get; set; }

        /// <summary>
        /// This is an explicit interface implementation that forwards to the CreatedUser inherited
        /// from RowVersion_DTO. Code writing through IPushStatus therefore changes the same value
        /// the base class persists, and no second column appears. Being explicit, it is reachable
        /// only through an IPushStatus reference, so it does not hide the base member on the class
        /// itself.
        /// </summary>
        string IPushStatus.CreatedUser { get => base.CreatedUser; set => base.CreatedUser = value; }
        /// <summary>
        /// UpdatedUser works the same way as CreatedUser above: it reads and writes the base value,
        /// so the push pipeline and the normal save path share one field.
        /// </summary>
        string IPushStatus.UpdatedUser { get => base.UpdatedUser; set => base.UpdatedUser = value; }

        #endregion
    }

    /// <summary>
    /// This type is marked Obsolete just like PaymentHistoryFinance and stays mapped to
    /// refund_history_finance. PaymentHistoryId is a non-nullable Guid tied to the
    /// PaymentHistoryFinance navigation. Every refund row must therefore reference an existing
    /// payment row before it can be saved.
    /// </summary>
    [Obsolete("【废弃】退款记录主表（财务口径） refund_history_finance")]
    [Table("refund_history_finance")]
    public class RefundHistoryFinance : RowVersion_DTO, ISFYPushStatus, IPushStatus
    {
        /// <summary>
        /// 小区Id
        /// </summary>
        public Guid? VillageId { get; set; }

        /// <summary>
        /// 楼栋ID
        /// </summary>
        public Guid? BuildingId { get; set; }

        /// <summary>
        /// 房屋ID
        /// </summary>
        public Guid? HouseId { get; set; }

        /// <summary>
        /// 缴费记录ID
        /// </summary>
        [ForeignKey("PaymentHistoryFinance")]
        public Guid PaymentHistoryId { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        public decimal? RefundMoney { get; set; }

        /// <summary>
        /// 退滞纳金
        /// </summary>
        public decimal? RefundLateFee { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public EnumRefund Status { get; set; }

        /// <summary>
        /// 收据编号
        /// </summary>
        public string IncomeCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 费用帐期
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 复核状态  0 未复核  1 已复核
        /// </summary>
        public EnumReviewStatus ReviewStatus { get; set; }

        /// <summary>
        /// REVIEW_PROCESS_ID
        /// </summary>
        public string ProcessId { get; set; }

        #region 导航属性
        /// <summary>
        /// 缴费记录
        /// </summary>
        [JsonIgnore]
        public virtual PaymentHistoryFinance PaymentHistoryFinance { get; set; }

        #endregion

        #region 规则中心新表字段定义与通知中心

        /// <summary>
        /// 聚类状态
        /// </summary>
        [Column("CrudStatus")]
        public long? CrudStatus { get; set; }

        /// <summary>
        /// 推送状态
        /// </summary>
        [Column("PushStatus")]
        public long? PushStatus { get; set; }

        /// <summary>
        /// 推送失败次数
        /// </summary>
        [Column("PushFailCount")]
        public int PushFailCount { get; set; }

        /// <summary>
        /// 数据操作方式
        /// </summary>
        public EnumDataOperator DataOperator { get; set; }

        /// <summary>
        /// This is the same forwarding as on PaymentHistoryFinance. CreatedUser seen through
        /// IPushStatus is the base RowVersion_DTO value, so both types behave alike for push-status
        /// handling.
        /// </summary>
        string IPushStatus.CreatedUser { get => base.CreatedUser; set => base.CreatedUser = value; }
        /// <summary>
        /// UpdatedUser is forwarded to the base value as well. Keep it in step with the CreatedUser
        /// mapping above.
        /// </summary>
        string IPushStatus.UpdatedUser { get => base.UpdatedUser; set => base.UpdatedUser = value; }
        #endregion
    }

    /// <summary>
    /// 调整基本配置表
    /// </summary>
    [Table("charg_MF_Abjustment")]
    public class MF_Abjustment : RowVersion_DTO
    {
        /// <summary>
        /// 缴款记录ID
        /// </summary>
        public Guid MainId { get; set; }
        /// <summary>
        /// 收入表头ID
        /// </summary>
        public Guid Free_ID { get; set; }

        /// <summary>
        ///调整单号
        /// </summary>
        public string Abjust_No { get; set; }

        /// <summary>
        /// VillageID
        /// </summary>
        public Guid VillageID { get; set; }

        /// <summary>
        /// VillageCode
        /// </summary>
        public string VillageCode { get; set; }

        /// <summary>
        /// 项目的ID
        /// </summary>
        public Guid ProjectId { get; set; }

        /// <summary>
        /// ProjectCode
        /// </summary>
        public string ProjectNo { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// 调整原因
        /// </summary>
        public string Abjust_Resion { get; set; }

        /// <summary>
        /// 建立时间
        /// </summary>
        public DateTime Create_Date { get; set; }

        /// <summary>
        /// RealIncomId
        /// </summary>
        public Guid? RealIncomId { get; set; }

        /// <summary>
        /// PrePayId
        /// </summary>
        public Guid? PrePayId { get; set; }

        /// <summary>
        /// 退定金ID
        /// </summary>
        public Guid? ForegiftId { get; set; }

        /// <summary>
        /// 退临时费ID
        /// </summary>
        public Guid? TemporaryChageId { get; set; }

        /// <summary>
        /// OtherOldId
        /// </summary>
        public Guid? OtherOldId { get; set; }

        /// <summary>
        /// 发送给account的次数
        /// </summary>
        public int Send_Count { get; set; }

        /// <summary>
        /// 发送给account的状态
        /// </summary>
        public string Send_State { get; set; }

        /// <summary>
        /// BIL_NO
        /// </summary>
        public string BIL_NO { get; set; }
    }

    /// <summary>
    /// 调整明细表
    /// </summary>  
    [Table("charg_TF_Abjustment")]
    public class TF_Abjustment : RowVersion_DTO
    {
        /// <summary>
        /// 缴款记录ID
        /// </summary>
        public Guid MainId { get; set; }

        /// <summary>
        ///  收费头ID
        /// </summary>
        public Guid Free_ID { get; set; }

        /// <summary>
        /// 调整单号
        /// </summary>
        public string Abjust_No { get; set; }

        /// <summary>
        /// 调整单状态
        /// </summary>
        public string Abjust_State { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid? VillageID { get; set; }

        /// <summary>
        /// 小区号
        /// </summary>
        public string VillageCode { get; set; }

        /// <summary>
        /// 楼宇ID
        /// </summary>
        public Guid? BuildingID { get; set; }

        /// <summary>
        /// 楼宇号
        /// </summary>
        public string BuildingNo { get; set; }

        /// <summary>
        /// 房间ID
        /// </summary>
        public Guid? HouseID { get; set; }

        /// <summary>
        /// 房屋号
        /// </summary>
        public string HouseNo { get; set; }

        /// <summary>
        /// 费用类型ID
        /// </summary>
        [ForeignKey("CostAttributeDic")]
        public Guid CostAttributeID { get; set; }

        /// <summary>
        /// 费用类型
        /// </summary>
        public string CostAttribute { get; set; }

        /// <summary>
        /// 收费项目ID
        /// </summary>
         [ForeignKey("ChargItemInfo")]
        public Guid CostItemId { get; set; }

        /// <summary>
        /// 输入值
        /// </summary>
        public decimal Amt { get; set; }

        /// <summary>
        /// 数据的来源
        /// </summary>
        public int DataSource { get; set; }

        /// <summary>
        /// PaymentChannel
        /// </summary>
        public string PaymentChannel { get; set; }

        /// <summary>
        /// PaymentMethodID
        /// </summary>
        public Guid PaymentMethodID { get; set; }

        /// <summary>
        /// PaymentMethodNo
        /// </summary>
        public string PaymentMethodNo { get; set; }

        /// <summary>
        /// 调整原因
        /// </summary>
        public string Abjust_Resion { get; set; }

        /// <summary>
        /// 付款人
        /// </summary>
        public string Payer { get; set; }

        /// <summary>
        /// 收款人
        /// </summary>
        public string Cashier { get; set; }

        /// <summary>
        /// 金额收取日期
        /// </summary>
        public DateTime? AmountDate { get; set; }

        /// <summary>
        /// 费用账期
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 费用账期（年）
        /// </summary>
        public string CostPeriodYear { get; set; }

        /// <summary>
        /// 费用账期（月）
        /// </summary>
        public string CostPeriodMonth { get; set; }

        /// <summary>
        /// 业主ID
        /// </summary>
        public Guid OwnerId { get; set; }

        /// <summary>
        /// 业主号
        /// </summary>
        public string OwnerNo { get; set; }

        /// <summary>
        /// RealIncomId
        /// </summary>
        public Guid? RealIncomId { get; set; }

        /// <summary>
        /// PrePayId
        /// </summary>
        public Guid? PrePayId { get; set; }

        /// <summary>
        /// 退定金ID
        /// </summary>
        public Guid? ForegiftId { get; set; }

        /// <summary>
        /// 退临时费ID
        /// </summary>
        public Guid? TemporaryChageId { get; set; }

        /// <summary>
        /// OtherOldId
        /// </summary>
        public Guid? OtherOldId { get; set; }

        /// <summary>
        /// paymentHistoryId
        /// </summary>
        public Guid? paymentHistoryId { get; set; }

        /// <summary>
        /// 发送给account的次数
        /// </summary>
        public int Send_Count { get; set; }

        /// <summary>
        /// 发送给account的状态
        /// </summary>
        public string Send_State { get; set; }

        /// <summary>
        /// BIL_NO
        /// </summary>
        public string BIL_NO { get; set; }

        /// <summary>
        /// PreYear
        /// </summary>
        public string PreYear { get; set; }

        /// <summary>
        /// PreMonth
        /// </summary>
        public string PreMonth { get; set; }

        #region 导航属性
        /// <summary>
        /// The ForeignKey attribute on CostAttributeID names this property as "CostAttributeDic",
        /// so renaming it means changing that string too. JsonIgnore covers Newtonsoft.Json and
        /// IgnoreDataMember covers DataContract serialization. Together they keep the lazy-loaded
        /// dictionary item out of both outputs.
        /// </summary>
        [JsonIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public virtual SysDicItem CostAttributeDic { get; set; }
        /// <summary>
        /// This property is tied by name to ForeignKey("ChargItemInfo") on CostItemId. CostItemId
        /// is a non-nullable Guid, so each adjustment detail line needs a charge item. Both ignore
        /// attributes keep it out of serialized output.
        /// </summary>
        [JsonIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public virtual ChargItem ChargItemInfo { get; set; }
        #endregion

    }

    /// <summary>
    /// 应收对账单
    /// </summary>
    [Table("charg_MF_ReceivableStatement")]
    public class MF_ReceivableStatement : RowVersion_DTO
    {
        /// <summary>
        /// 对账单号
        /// </summary>
        public string ReceivableStatementNo { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid VillageID { get; set; }

        /// <summary>
        /// 小区
        /// </summary>
        public string VillageNo { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 对账单类型
        /// </summary>
        public string BillsType { get; set; }

        /// <summary>
        /// 入账金额总计
        /// </summary>
        public decimal Amt { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Rem { get; set; }

        /// <summary>
        /// 项目
        /// </summary>
        public string ProjectCode { get; set; }

        /// <summary>
        /// 性质
        /// </summary>
        public string VillagePropertyCode { get; set; }

        /// <summary>
        /// 对账单日期
        /// </summary>
        public DateTime ReceivableStatementDate { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 发送给account的次数
        /// </summary>
        public int Send_Count { get; set; }

        /// <summary>
        /// 发送给account的状态
        /// </summary>
        public string Send_State { get; set; }

        /// <summary>
        /// IsSure
        /// </summary>
        public string IsSure { get; set; }
    }

    /// <summary>
    /// 应收对账单明细
    /// </summary>
    [Table("charg_TF_ReceivableStatement")]
    public class TF_ReceivableStatement : RowVersion_DTO
    {
        /// <summary>
        /// 对账单ID
        /// </summary>
        public string ReceivableStatementNo { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid VillageID { get; set; }

        /// <summary>
        /// 小区
        /// </summary>
        public string VillageNo { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 楼号
        /// </summary>
        public string BuildingNo { get; set; }

        /// <summary>
        /// 楼号名称
        /// </summary>
        public string BuildingName { get; set; }

        /// <summary>
        /// 账单类型
        /// </summary>
        public string BillsType { get; set; }

        /// <summary>
        /// 楼型
        /// </summary>
        public string BuildingType { get; set; }

        /// <summary>
        /// 项目
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 是否为开发单位
        /// </summary>
        public string IsDevelopmentUnit { get; set; }

        /// <summary>
        /// 责任中心
        /// </summary>
        public string OrgnazationCode { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        public string OwnerNo { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 费用年份
        /// </summary>
        public string CostYear { get; set; }

        /// <summary>
        /// 费用月份
        /// </summary>
        public string CostMonth { get; set; }

        /// <summary>
        /// 入账金额
        /// </summary>
        public decimal Amt { get; set; }

        /// <summary>
        /// 对账单日期
        /// </summary>
        public DateTime ReceivableStatementDate { get; set; }

        /// <summary>
        /// 发送给account的次数
        /// </summary>
        public int Send_Count { get; set; }

        /// <summary>
        /// 发送给account的状态
        /// </summary>
        public string Send_State { get; set; }
    }

    /// <summary>
    /// 收款单
    /// </summary>
    [Table("charg_MF_Receipt")]
    public class MF_Receipt : RowVersion_DTO
    {
        /// <summary>
        /// 收款单号
        /// </summary>
        public string ReceiptNo { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid VillageID { get; set; }

        /// <summary>
        /// VillageCode
        /// </summary>
        public string VillageNo { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 账单类型
        /// </summary>
        public string BillsType { get; set; }

        /// <summary>
        /// PayKey
        /// </summary>
        public string PayKey { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        public string OwnerNo { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 费用年份
        /// </summary>
        public string CostYear { get; set; }

        /// <summary>
        /// 费用月份
        /// </summary>
        public string CostMonth { get; set; }

        /// <summary>
        /// 费用日
        /// </summary>
        public string CostDay { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amt { get; set; }

        /// <summary>
        /// IsDevelopmentUnit
        /// </summary>
        public string IsDevelopmentUnit { get; set; }

        /// <summary>
        /// OrgnazationCode
        /// </summary>
        public string OrgnazationCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Rem { get; set; }

        /// <summary>
        /// ProjectCode
        /// </summary>
        public string ProjectCode { get; set; }

        /// <summary>
        /// 收款单日期
        /// </summary>
        public DateTime ReceiptDate { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 发送给account的次数
        /// </summary>
        public int Send_Count { get; set; }

        /// <summary>
        /// 发送给account的状态
        /// </summary>
        public string Send_State { get; set; }
    }

    /// <summary>
    /// 收款单明细
    /// </summary>
    [Table("charg_TF_Receipt")]
    public class TF_Receipt : RowVersion_DTO
    {
        /// <summary>
        /// 收款单号		
        /// </summary>
        public string ReceiptNo { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid VillageID { get; set; }

        /// <summary>
        /// 小区号
        /// </summary>
        public string VillageNo { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 楼号
        /// </summary>
        public string BuildingNo { get; set; }

        /// <summary>
        /// 楼名称
        /// </summary>
        public string BuildingName { get; set; }

        /// <summary>
        /// 账单类型
        /// </summary>
        public string BillsType { get; set; }

        /// <summary>
        /// 楼型
        /// </summary>
        public string BuildingType { get; set; }

        /// <summary>
        /// 费用项目
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// 费用项目名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// PayKey
        /// </summary>
        public string PayKey { get; set; }

        /// <summary>
        /// ProjectCode
        /// </summary>
        public string ProjectCode { get; set; }

        /// <summary>
        /// 是否为开发单位
        /// </summary>
        public string IsDevelopmentUnit { get; set; }

        /// <summary>
        /// 责任中心
        /// </summary>
        public string OrgnazationCode { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        public string OwnerNo { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 费用年份
        /// </summary>
        public string CostYear { get; set; }

        /// <summary>
        /// 费用月份
        /// </summary>
        public string CostMonth { get; set; }

        /// <summary>
        /// 费用日
        /// </summary>
        public string CostDay { get; set; }

        /// <summary>
        /// 预收费用年份
        /// </summary>
        public string PreCostYear { get; set; }

        /// <summary>
        /// 预收费用月份
        /// </summary>
        public string PreCostMonth { get; set; }

        /// <summary>
        /// 入账金额
        /// </summary>
        public decimal Amt { get; set; }

        /// <summary>
        /// 对账单日期
        /// </summary>
        public DateTime ReceiptDate { get; set; }

        /// <summary>
        /// 发送给account的次数
        /// </summary>
        public int Send_Count { get; set; }

        /// <summary>
        /// 发送给account的状态
        /// </summary>
        public string Send_State { get; set; }
    }

    /// <summary>
    /// 资金分配单
    /// </summary>
    [Table("charg_FundAllocation")]
    public class FundAllocation : RowVersion_DTO
    {
        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid? VillageID { get; set; }

        /// <summary>
        /// VillageCode
        /// </summary>
        public string VillageNo { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// FundAllocation_No
        /// </summary>
        public string FundAllocation_No { get; set; }

        /// <summary>
        /// ControlName
        /// </summary>
        public string ControlName { get; set; }

        /// <summary>
        /// PayBank_No
        /// </summary>
        public string PayBank_No { get; set; }

        /// <summary>
        /// PayKey
        /// </summary>
        public string PayKey { get; set; }

        /// <summary>
        /// 账单类型
        /// </summary>
        public string BillsType { get; set; }

        /// <summary>
        /// 收入金额总计
        /// </summary>
        public decimal F_Amt { get; set; }

        /// <summary>
        /// 入账金额总计
        /// </summary>
        public decimal S_Amt { get; set; }

        /// <summary>
        /// 项目
        /// </summary>
        public string ProjectNo { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public DateTime Create_Date { get; set; }

        /// <summary>
        /// 发送给account的次数
        /// </summary>
        public int Send_Count { get; set; }

        /// <summary>
        /// 发送给account的状态
        /// </summary>
        public string Send_State { get; set; }
    }

    /// <summary>
    /// 调整单栏表.
    /// </summary>
    [Table("charg_AbjustmentList")]
    public class AbjustmentList : RowVersion_DTO
    {
        /// <summary>
        /// 缴款记录ID
        /// </summary>
        public Guid MainId { get; set; }

        /// <summary>
        /// 收入单头ID
        /// </summary>
        public Guid Free_ID { get; set; }

        /// <summary>
        /// 调整单号
        /// </summary>
        public string Abjust_No { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid? VillageID { get; set; }

        /// <summary>
        /// 小区号
        /// </summary>
        public string VillageCode { get; set; }

        /// <summary>
        /// 调整原因
        /// </summary> 
        public string Abjust_Resion { get; set; }

        /// <summary>
        /// IsCreateNew
        /// </summary>
        public string IsCreateNew { get; set; }

        /// <summary>
        /// IsAbjust
        /// </summary>
        public string IsAbjust { get; set; }

        /// <summary>
        /// Abjust_Str
        /// </summary>
        public string Abjust_Str { get; set; }

        /// <summary>
        /// RealIncomId
        /// </summary>
        public Guid? RealIncomId { get; set; }

        /// <summary>
        /// PrePayId
        /// </summary>
        public Guid? PrePayId { get; set; }

        /// <summary>
        /// 退定金ID
        /// </summary>
        public Guid? ForegiftId { get; set; }

        /// <summary>
        /// 退临时费ID
        /// </summary>
        public Guid? TemporaryChageId { get; set; }

        /// <summary>
        /// OtherOldId
        /// </summary>
        public Guid? OtherOldId { get; set; }

        /// <summary>
        /// PayHistoryId
        /// </summary>
        public Guid? PayHistoryId { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime Create_Date { get; set; }
    }

    /// <summary>
    /// 多功能充值票据.
    /// </summary>
    [Table("UDF_NO_LIST")]
    public class UDF_NO_LIST : arvato.WebFrame.Infrastructure.Data.DTO
    {
        public string PAT { get; set; }

        public string PATDate { get; set; }

        /// <summary>
        /// 票据发放号码。
        /// </summary>
        public int SQ { get; set; }

        public int LEN { get; set; }
    }

    /// <summary>
    /// 资产短信设置.
    /// </summary>
    [Table("MF_SMS")]
    public class MF_SMS : RowVersion_DTO
    {
        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid? VillageId { get; set; }

        /// <summary>
        /// 小区No
        /// </summary>
        public string VillageNo { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 账单编号 com_DocMaxID com_TrsMaxID为固定值
        /// </summary>
        public string BilNo { get; set; }

        /// <summary>
        /// 账单名称 com_DocMaxID com_TrsMaxID为固定值
        /// </summary>
        public string BilName { get; set; }

        /// <summary>
        /// 短信模式（1：自动   0：人工）
        /// </summary>
        public string MsgType { get; set; }

        /// <summary>
        ///短信模式的最后状态Status
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// 短信的状态（成功，失败）
        /// </summary>
        public string SMsgType { get; set; }

        /// <summary>
        /// 短信模式状态改变的时间
        /// </summary>
        public DateTime? SMsgTypeTime { get; set; }

        /// <summary>
        /// 失败的信息
        /// </summary>
        public string SMsgRem { get; set; }

        /// <summary>
        /// 自动成功次数
        /// </summary>
        public string SMsgCount { get; set; }

        /// <summary>
        /// 上一次发送短信模式的时间 只有自动才有时间
        /// </summary>
        public DateTime? SMsgTime { get; set; }
    }

    /// <summary>
    /// 收费短信设置.
    /// </summary>
    [Table("TF_SMS")]
    public class TF_SMS : RowVersion_DTO
    {
        /// <summary>
        /// 账单编号  com_DocMaxID com_TrsMaxID为固定值
        /// </summary>
        public string BilNo { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid? VillageId { get; set; }

        /// <summary>
        /// 小区号
        /// </summary>
        public string VillageNo { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 楼号
        /// </summary>
        public string BuildingNo { get; set; }

        /// <summary>
        /// 楼号名称
        /// </summary>
        public string BuildingName { get; set; }

        /// <summary>
        /// 房屋ID
        /// </summary>
        public Guid? HouseId { get; set; }

        /// <summary>
        /// 房屋编号
        /// </summary>
        public string HouseNo { get; set; }

        /// <summary>
        /// 业主编号
        /// </summary>
        public string OwnerNo { get; set; }

        /// <summary>
        /// 业主姓名
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 业主手机
        /// </summary>
        public string OwnerTelNo { get; set; }

        /// <summary>
        /// 缴费金额
        /// </summary>
        public decimal Amt { get; set; }

        /// <summary>
        /// 短信的状态（成功，失败）
        /// </summary>
        public string Send_Sate { get; set; }

        /// <summary>
        /// 失败的信息
        /// </summary>
        public string Send_Msg { get; set; }

        /// <summary>
        /// 发送的ID
        /// </summary>
        public string Send_Id { get; set; }
    }

    /// <summary>
    /// 缴费发送短信的模板.
    /// </summary>
    [Table("SMS_Template")]
    public class SMS_Template : RowVersion_DTO
    {
        /// <summary>
        /// 短信模式账单编号   固定为com_SMPMaxID
        /// </summary>
        public string BilNo { get; set; }

        /// <summary>
        /// 短信描述
        /// </summary>
        public string SMsgText { get; set; }

        /// <summary>
        /// 数据来源
        /// </summary>
        public string notifySource { get; set; }

        /// <summary>
        /// 插入字段
        /// </summary>
        public string SMColoums { get; set; }
    }

    /// <summary>
    /// 多功能收款冲销对账.
    /// </summary>
    [Table("real_income_main_refundhistory")]
    public class IncomeInfoRefundHistory : RowVersion_DTO
    {
        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid? VillageId { get; set; }

        /// <summary>
        /// 收款记录ID
        /// </summary>
        public Guid? RealIncomeMainId { get; set; }

        /// <summary>
        /// 账期
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 检查是否已对帐
        /// </summary>
        public string IsCheck { get; set; }
    }

    /// <summary>
    /// 临时费基本配置表.
    /// </summary>    
    [Table("temporarycharge_info")]
    public class TempChargeInfo : RowVersion_DTO
    {
        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid? VillageId { get; set; }

        /// <summary>
        /// 楼栋ID
        /// </summary>
        public Guid? BuildingId { get; set; }

        /// <summary>
        /// 房屋ID
        /// </summary>
        [ForeignKey("HouseInfo")]
        public Guid HouseId { get; set; }

        /// <summary>
        /// 临时费类型ID
        /// </summary>
        public Guid? CategoryId { get; set; }

        /// <summary>
        /// 收费项目id
        /// </summary>
        [ForeignKey("ChargItem")]
        public Guid? ItemId { get; set; }

        /// <summary>
        /// 收费金额
        /// </summary>
        public decimal ChargeAmount { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        [ForeignKey("SysDicItem")]
        public Guid? PaymentMode { get; set; }

        /// <summary>
        /// 凭证号
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// 收费时间
        /// </summary>
        public DateTime? ChargeTime { get; set; }

        /// <summary>
        /// 缴款人
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 费用帐期
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 年份
        /// </summary>
        public string Year { get; set; }

        /// <summary>
        /// 建设期数
        /// </summary>
        public string Periods { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// 操作员ID
        /// </summary>
        [ForeignKey("SysUser")]
        public Guid OperatorID { get; set; }

        /// <summary>
        /// 收款人
        /// </summary>
        public string Payee { get; set; }

        /// <summary>
        /// 回退人
        /// </summary>
        public string ReturnPerson { get; set; }

        /// <summary>
        /// 回退金额
        /// </summary>
        public decimal ReturnValue { get; set; }

        /// <summary>
        /// 回退状态
        /// </summary>
        public bool ReturnStatus { get; set; }

        /// <summary>
        /// 回退人ID
        /// </summary>
        public Guid ReturnPersonID { get; set; }

        /// <summary>
        /// 回退时间
        /// </summary>
        public DateTime? ReturnTime { get; set; }

        /// <summary>
        /// 退款账期
        /// </summary>
        public string ReturnCostPeriod { get; set; }

        /// <summary>
        /// 退款方式
        /// </summary>
        public EnumReturnWay? ReturnWay { get; set; }

        /// <summary>
        /// IsTrans
        /// </summary>
        public string IsTrans { get; set; }

        /// <summary>
        /// IsRBack
        /// </summary>
        public string IsRBack { get; set; }

        /// <summary>
        /// IsCreateNew
        /// </summary>
        public string IsCreateNew { get; set; }

        /// <summary>
        /// IsAbjust
        /// </summary>
        public string IsAbjust { get; set; }

        /// <summary>
        /// Abjust_Str
        /// </summary>
        public string Abjust_Str { get; set; }

        /// <summary>
        /// RealIncomId
        /// </summary>
        public Guid? RealIncomId { get; set; }

        /// <summary>
        /// PrePayId
        /// </summary>
        public Guid? PrePayId { get; set; }

        /// <summary>
        /// 退定金ID
        /// </summary>
        public Guid? ForegiftId { get; set; }

        /// <summary>
        /// 退临时费ID
        /// </summary>
        public Guid? TemporaryChageId { get; set; }

        #region 导航属性        
        /// <summary>
        /// 房间信息
        /// </summary>
        [JsonIgnore]
        public virtual HouseInfo HouseInfo { get; set; }

        /// <summary>
        /// 收费项目
        /// </summary>
        [JsonIgnore]
        public virtual ChargItem ChargItem { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        [JsonIgnore]
        public virtual SysDicItem SysDicItem { get; set; }


        /// <summary>
        /// 用户信息
        /// </summary>
        [JsonIgnore]
        public virtual SysUser SysUser { get; set; }
        #endregion
    }

    /// <summary>
    /// 定金预交金退款记录表.
    /// </summary>    
    [Table("prepayment_drawback")]
    public class PrepaymentDrawback : RowVersion_DTO
    {
        /// <summary>
        /// 房间ID
        /// </summary>
        [ForeignKey("HouseInfo")]
        public Guid HouseId { get; set; }

        /// <summary>
        /// 业主姓名
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 联系电话（手机，固话）
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 年份
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// 期数
        /// </summary>
        public string Periods { get; set; }

        /// <summary>
        /// Unlike ChargeAmount or ReturnValue in TempChargeInfo, this amount is nullable. Any code
        /// that adds it up or compares it must handle null explicitly, for example with MoneyAmount
        /// ?? 0. Otherwise a single unset row turns a sum into null.
        /// </summary>
        public decimal? MoneyAmount { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        [ForeignKey("SysDicItemPayMode")]
        public Guid? PaymentMode { get; set; }

        /// <summary>
        /// 凭证号
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// 费用账期
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? OperateTime { get; set; }

        /// <summary>
        /// 操作员id
        /// </summary>
        [ForeignKey("SysUser")]
        public Guid OperatorID { get; set; }


        /// <summary>
        /// 退款状态
        /// </summary>
        public bool PrepayStatus { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }

        #region 导航属性        
        /// <summary>
        /// 房间信息
        /// </summary>
        [JsonIgnore]
        public virtual HouseInfo HouseInfo { get; set; }

        /// <summary>
        /// 用户信息
        /// </summary>
        [JsonIgnore]
        public virtual SysUser SysUser { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        [JsonIgnore]
        public virtual SysDicItem SysDicItemPayMode { get; set; }
        #endregion
    }

    /// <summary>
    /// 催缴信息模板.
    /// </summary>
    [Table("urgepayment_templet")]
    public class UrgePayTemplet : RowVersion_DTO
    {
        /// <summary>
        /// 模板编号
        /// </summary>
        public string TempletCode { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string TempletName { get; set; }

        /// <summary>
        /// 模板类型（当前页末相关）
        /// </summary>
        [ForeignKey("SysDic")]
        public Guid TempletType { get; set; }

        /// <summary>
        /// 模板内容
        /// </summary>
        public string TempletInfo { get; set; }

        #region
        /// <summary>
        /// ForeignKey("SysDic") on TempletType binds to this property name. TempletType is a
        /// non-nullable Guid, so each template must reference a dictionary item. JsonIgnore leaves
        /// it out of Newtonsoft.Json output.
        /// </summary>
        [JsonIgnore]
        public virtual SysDicItem SysDic { get; set; }
        #endregion
    }
}
