using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.APIModels
{
    #region 小程序

    /// <summary>
    /// 小程序交费明细列表
    /// </summary>
    public class ResponseMiniProgramPaymentInfoModel
    {
        /// <summary>
        /// One entry per billing period with that period's cost lines.
        /// </summary>
        public List<MiniProgramPaymentInfoModel> MiniProgramPaymentInfoModel { get; set; }
        /// <summary>
        /// 应收总额
        /// </summary>
        public decimal sumAllCost { get; set; }
        /// <summary>
        /// 应收滞纳总额
        /// </summary>
        public decimal sumAllLateFee { get; set; }
        /// <summary>
        /// 错误描述
        /// </summary>
        public string ErrorMsg { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public int pageIndex { get; set; }
        /// <summary>
        /// 每页请求数
        /// </summary>
        public int pageSize { get; set; }
        /// <summary>
        /// 总数
        /// </summary>
        public int totalCount { get; set; }
        /// <summary>
        /// 楼座
        /// </summary>
        public string BuildingName { get; set; }
        /// <summary>
        /// 楼座编号
        /// </summary>
        public string BuildingNo { get; set; }
        /// <summary>
        /// 房间编号
        /// </summary>
        public string HouseNo { get; set; }
        /// <summary>
        /// 房屋ID
        /// </summary>
        public string MdmHouseId { get; set; }
        /// <summary>
        /// 小区
        /// </summary>
        public string VillageName { get; set; }
        /// <summary>
        /// 小区ID
        /// </summary>
        public string MdmVillageId { get; set; }
        /// <summary>
        /// 房屋关联编码
        /// </summary>
        public string houseDigitNum { get; set; }
        /// <summary>
        /// 房屋Id
        /// </summary>
        public string HouseId { get; set; }
        /// <summary>
        /// 业主姓名
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 是否被展示年度信息
        /// </summary>
        public bool? ShowYearlyFee { get; set; }
    }
    /// <summary>
    /// 每期的费用
    /// </summary>
    public class MiniProgramPaymentInfoModel
    {
        /// <summary>
        /// 每期的总费用
        /// </summary>
        public decimal AllCost { get; set; }
        /// <summary>
        /// 每期的总滞纳金
        /// </summary>
        public decimal AllLateFee { get; set; }
        /// <summary>
        /// 每期的总金额
        /// </summary>
        public decimal ALLReceivedCost { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public string DateTime { get; set; }

        /// <summary>
        /// itemList
        /// </summary>
        public List<CostListItem> costList { get; set; }
    }

    /// <summary>
    /// One cost line within a period; receivedCost is what has already been paid on it.
    /// </summary>
    public class CostListItem
    {
        /// <summary>
        /// 费用Id
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 费用项
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 周期
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 费用
        /// </summary>
        public decimal? Cost { get; set; }
        /// <summary>
        /// 滞纳金
        /// </summary>
        public decimal? LateFee { get; set; }
        /// <summary>
        /// 已收费用
        /// </summary>
        public decimal? receivedCost { get; set; }
    }
    #endregion

    /// <summary>
    /// Owner name and phone pair returned to the client.
    /// </summary>
    public class ResponseOwner
    {
        public string OwnerName { get; set; }
        public string Phone { get; set; }
    }

    /// <summary>
    /// 返回实体 支付单详情
    /// </summary>
    public class ResponsePayInfoDetail
    {
        /// <summary>
        /// Object so the pay order detail passes through unmodelled.
        /// </summary>
        public Object data { get; set; }
        public string code { get; set; }
        public string msg { get; set; }
    }

    /// <summary>
    /// 返回实体 支付单列表
    /// </summary>
    public class ResponsePayInfoList
    {
        /// <summary>
        /// List of pay orders from the payment service; payMoney and payTime are strings.
        /// </summary>
        public List<QFPayInfo> data { get; set; }
        public string code { get; set; }
        public string msg { get; set; }
    }

    /// <summary>
    /// One pay order; orderNo and payOrderNo are separate identifiers.
    /// </summary>
    public class QFPayInfo
    {
        /// <summary>
        /// 楼座
        /// </summary>
        public string buildingName { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string businessType { get; set; }
        /// <summary>
        /// 房号
        /// </summary>
        public string houseNo { get; set; }
        /// <summary>
        /// 唯一支付号
        /// </summary>
        public string orderNo { get; set; }
        /// <summary>
        /// 业主
        /// </summary>
        public string ownerName { get; set; }
        /// <summary>
        /// 支付流水单号
        /// </summary>
        public string payOrderNo { get; set; }
        /// <summary>
        /// 小区
        /// </summary>
        public string villageName { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public string payMoney { get; set; }
        /// <summary>
        /// 支付时间
        /// </summary>
        public string payTime { get; set; }
    }

    /// <summary>
    /// Type tells how Cost is read: "0" an amount, "1" a number of months.
    /// </summary>
    public class ResponsePrepaymentInfoDetailModel
    {
        /// <summary>
        /// 预交日期
        /// </summary>
        public string PreDateTime { get; set; }
        /// <summary>
        /// 预缴类型 0 金额  1 月份
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal? Cost { get; set; }
    }

    /// <summary>
    /// Owner name with the prepaid items for one house.
    /// </summary>
    public class ResponsePrepaymentInfoModel
    {
        /// <summary>
        /// 业主名称
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 已预交 月份，金额
        /// </summary>
        public List<PrepayInfo> PrepayInfoList { get; set; }
    }

    /// <summary>
    /// One prepaid charge item; Ids lists the prepayment records it is built from.
    /// </summary>
    public class PrepayInfo
    {
        /// <summary>
        /// 预缴记录Ids
        /// </summary>
        public List<Guid> Ids { get; set; }
        /// <summary>
        /// 预缴项Id
        /// </summary>
        public Guid ItemId { get; set; }
        /// <summary>
        /// 预缴项名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 月费
        /// </summary>
        public decimal? MonthFee { get; set; }
        /// <summary>
        /// 预缴详细信息
        /// </summary>
        public List<prepayMonthDetail> Detail { get; set; }
        /// <summary>
        /// 预缴余额
        /// </summary>
        public decimal? RemainValue { get; set; }
    }
    /// <summary>
    /// Prepaid fee for one month.
    /// </summary>
    public class prepayMonthDetail
    {
        /// <summary>
        /// 月份
        /// </summary>
        public string Month { get; set; }
        /// <summary>
        /// 费用
        /// </summary>
        public decimal? Fee { get; set; }
    }

    /// <summary>
    /// 已交明细
    /// </summary>
    public class ResponsePaymentInfoDetailsModel
    {
        /// <summary>
        /// 缴费项目
        /// </summary>
        public string Item { get; set; }

        /// <summary>
        /// 费用标准
        /// </summary>
        public string Stand { get; set; }
        /// <summary>
        /// 缴费周期
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 周期起始时间
        /// </summary>
        public string StartDateTime { get; set; }
        /// <summary>
        /// 周期结束时间
        /// </summary>
        public string EndDateTime { get; set; }
        /// <summary>
        /// 应收费用
        /// </summary>
        public decimal Receivable { get; set; }
        /// <summary>
        /// 滞纳金
        /// </summary>
        public decimal? LateFee { get; set; }
        /// <summary>
        /// 调整应收
        /// </summary>
        public decimal? ReceivableAdjust { get; set; }
        /// <summary>
        /// 已收费用
        /// </summary>
        public decimal? ReceivedFee { get; set; }
        /// <summary>
        /// 已收滞纳金金额
        /// </summary>
        public decimal? ReceivedLateFee { get; set; }
    }
    /// <summary>
    /// Adds an adjusted late fee; non-nullable, so it is 0 when absent.
    /// </summary>
    public class ResponsePaymentInfoDetailsModel_New:ResponsePaymentInfoDetailsModel
    { 
        /// <summary>
        /// Unlike the nullable LateFee fields on the base type, this one is never null.
        /// </summary>
        public decimal AdjustmentLateFee { get; set; }
    }

    /// <summary>
    /// 查询缴费明细
    /// </summary>
    public class ResponsePaymentInfoModel
    {
        /// <summary>
        /// 业主名称
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 明细
        /// </summary>
        public List<CostList> CostLists { get; set; }
    }

    /// <summary>
    /// One unpaid cost line with its late fee.
    /// </summary>
    public class CostList
    {
        /// <summary>
        /// 费用Id
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 费用项
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 周期
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 费用
        /// </summary>
        public decimal? Cost { get; set; }
        /// <summary>
        /// 滞纳金
        /// </summary>
        public decimal? LateFee { get; set; }
    }
}
