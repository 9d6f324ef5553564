using DRAVOLIA.Fee.Entity.Enums;
using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// Row model for the correction list; ISSELECT holds whether the row is ticked.
    /// </summary>
    public class IncomeInfoCorrectionListModel
    {
        /// <summary>
        /// Upper-case, unlike the other properties, so binding by name must use the same casing.
        /// </summary>
        public bool ISSELECT { get; set; }
        /// <summary>
        /// 收入ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 调账跟踪表收入销账ID
        /// </summary>
        public Guid Free_ID { get; set; }
        /// <summary>
        /// 收入单
        /// </summary>
        public string BilNo { get; set; }
        /// <summary>
        /// 小区ID
        /// </summary>
        public Guid? VillageID { get; set; }
        /// <summary>
        /// 小区编号
        /// </summary>
        public string VillageCode { get; set; }
        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }
        /// <summary>
        /// 楼栋ID
        /// </summary>
        public Guid? BuildingID { get; set; }
        /// <summary>
        /// 楼栋编号
        /// </summary>
        public string BuildingNo { get; set; }
        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }
        /// <summary>
        /// 房屋ID
        /// </summary>
        public Guid? HouseID { get; set; }
        /// <summary>
        /// 房屋编号
        /// </summary>
        public string HouseNo { get; set; }
        /// <summary>
        /// 房产证号
        /// </summary>
        public string HouseCode { get; set; }
        /// <summary>
        /// 费用属性ID
        /// </summary>
        public string CostAttributeID { get; set; }
        /// <summary>
        /// 费用属性名称
        /// </summary>
        public string CostAttribute { get; set; }
        /// <summary>
        /// 费用属性名称
        /// </summary>
        public string CostAttributeName { get; set; }
        /// <summary>
        /// 收费金额
        /// </summary>
        public decimal Amt { get; set; }
        /// <summary>
        /// 缴费方式
        /// </summary>
        public string PaymentMethodID { get; set; }
        /// <summary>
        /// 缴费方式
        /// </summary>
        public string PaymentMethod { get; set; }
        /// <summary>
        /// 收款渠道
        /// </summary>
        public string PayMentChannel { get; set; }
        /// <summary>
        /// 缴费联系人
        /// </summary>
        public string Payer { get; set; }
        /// <summary>
        /// 收款人
        /// </summary>
        public string Cashier { get; set; }
        /// <summary>
        /// 收款人编号
        /// </summary>
        public string CashierNo { get; set; }
        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime? CreatedTime { get; set; }
        /// <summary>
        /// 实收款日期
        /// </summary>
        public DateTime? AmountDate { get; set; }
        /// <summary>
        /// 费用账期
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 结束费用账期
        /// </summary>
        public string EndCostPeriod { get; set; }
        /// <summary>
        /// 开始缴费时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 缴费时间
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 收款环节
        /// </summary>
        public EnumDataSource? DataSource { get; set; }




        /// <summary>
        /// 操作
        /// </summary>
        public string Operation { get; set; }
        /// <summary>
        /// 项目ID
        /// </summary>
        public Guid? ProjectId { get; set; }
        /// <summary>
        /// 楼盘项目编号
        /// </summary>
        public string ProjectNo { get; set; }
        /// <summary>
        /// 费项编号
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 费用项名称
        /// </summary>
        public string ItemName { get; set; }


        /// <summary>
        /// 费用类型
        /// </summary>
        public string HouseTypeCode { get; set; }
        /// <summary>
        /// 费用类型
        /// </summary>
        public string HouseTypeName { get; set; }
        /// <summary>
        /// 收款调整ID
        /// </summary>
        public Guid? RecviveNewId { get; set; }
        /// <summary>
        /// The paid period, as distinct from CostPeriod; both are strings.
        /// </summary>
        public string PayCostPeriod { get; set; }
        /// <summary>
        /// Nullable, so a row can exist with no payment linked to it.
        /// </summary>
        public Guid? PaymentId { get; set; }
        /// <summary>
        /// 预收年份
        /// </summary>
        public string PreYear { get; set; }
        /// <summary>
        /// 预收月份
        /// </summary>
        public string PreMonth { get; set; }
    }
}
