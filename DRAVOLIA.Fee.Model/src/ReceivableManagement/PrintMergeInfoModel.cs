/*
 * Models for printing merged payment receipts: a payment header, its fee lines, a detail response,
 * a list-page request and response, and a receipt bundle. The detail and detail-response models
 * return zero for an unset late fee or amount, so totals built from them need no null checks. List
 * requests take ids and cost periods as strings with page settings, while list responses return
 * typed Guids.
 */
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Model.RdlcModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// Header of one merged payment: location, payer and cashier, total amount, pay order number,
    /// cost period range and remark.
    /// </summary>
    public class PrintMergeInfoModel
    {
        public Guid ID { get; set; }
        /// <summary>
        /// 小区Id
        /// </summary>
        public Guid? VillageID { get; set; }
        /// <summary>
        /// 小区名称
        /// </summary>
        public string VilliageName { get; set; }

        /// <summary>
        /// 楼栋Id
        /// </summary>
        public Guid? BuildingID { get; set; }
        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }
        /// <summary>
        /// 房屋Id
        /// </summary>
        public Guid HouseID { get; set; }
        /// <summary>
        /// 房屋号
        /// </summary>
        public string HouseNO { get; set; }
        /// <summary>
        /// 支付订单号
        /// </summary>
        public string PayOrderNo { get; set; }
        /// <summary>
        /// 合计金额
        /// </summary>
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// 付款人
        /// </summary>
        public string Payer { get; set; }

        /// <summary>
        /// 付款人联系方式
        /// </summary>
        public string PayerPhone { get; set; }
        /// <summary>
        /// 支付方式
        /// </summary>
        public string PaymentMethod { get; set; }
        /// <summary>
        /// 收款人
        /// </summary>
        public string Cashier { get; set; }

        /// <summary>
        /// A nullable time range, kept apart from the string cost periods StartCostPeriod and
        /// EndCostPeriod further down.
        /// </summary>
        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string Operation { get; set; }
        /// <summary>
        /// 费用周期
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreatedTime { get; set; }
        /// <summary>
        /// 支付渠道
        /// </summary>
        public string PayMentChannel { get; set; }
        /// <summary>
        /// 起始费用周期
        /// </summary>
        public string StartCostPeriod { get; set; }
        /// <summary>
        /// 结束费用周期
        /// </summary>
        public string EndCostPeriod { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }

    /// <summary>
    /// One fee line in a merged payment. LateFee and Money read as zero when unset, and EndTime is
    /// serialized through DateConverter.
    /// </summary>
    public class PrintMergeDetailModel
    {
        public Guid ID { get; set; }

        public Guid? VillageID { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public EnumBusinessType BusinessType { get; set; }
        /// <summary>
        /// 业务类型名称
        /// </summary>
        public string BusinessTypeText { get; set; }
        /// <summary>
        /// 收费项目名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 应收项Id
        /// </summary>
        public Guid ItemID { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        [JsonConverter(typeof(DateConverter))]
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 费用周期
        /// </summary>
        public string CostPeriod { get; set; }

        ///<summary>
        ///应收费用周期
        ///</summary>
        public string ReceivableCostPeriod { get; set; }

        /// <summary>
        /// Backing field; a null stays stored here and only the getter turns it into zero.
        /// </summary>
        private decimal? lateFee;

        /// <summary>
        /// 违约金
        /// </summary>
        public decimal? LateFee
        {
            // Null reads as 0. An unset late fee returns 0 and a late fee set to 12.5 returns
            // 12.5, so Money + LateFee never comes out null.
            get
            {
                if (this.lateFee.HasValue)
                {
                    return this.lateFee;
                }
                // The literal 0 converts to decimal? without a cast, giving a non-null zero.
                return 0;
            }
            set
            {
                this.lateFee = value;
            }
        }

        /// <summary>
        /// Uses the same null-to-zero pattern as lateFee, through the Money getter.
        /// </summary>
        private decimal? money;
        /// <summary>
        /// 收费金额
        /// </summary>
        public decimal? Money
        {
            get
            {
                if (this.money.HasValue)
                {
                    return this.money;
                }
                return 0;
            }
            set
            {
                this.money = value;
            }
        }
        /// <summary>
        /// 起始度数
        /// </summary>
        public string PreReading { get; set; }
        /// <summary>
        /// 结束度数
        /// </summary>
        public string Reading { get; set; }

        /// <summary>
        /// Kept per line, so one merged payment can show a different method on each fee line.
        /// </summary>
        public string PaymentMethod { get; set; }
        /// <summary>
        /// 交易订单号
        /// </summary>
        public string SerialNumber { get; set; }
    }

    /// <summary>
    /// 获取合并打印的费项明细response
    /// </summary>
    public class PrintMergeDetailRsponse
    {
        /// <summary>
        /// Here the backing fields take the PascalCase names and the public properties the
        /// camelCase ones, the reverse of PrintMergeDetailModel.
        /// </summary>
        private decimal? LateFee;
        private decimal? Money;
        /// <summary>
        /// The public names are lower camel case, so the default Newtonsoft output uses exactly
        /// these names as JSON keys.
        /// </summary>
        public EnumBusinessType businessType { get; set; }

        public Guid? feeId { get; set; }

        public Guid? itemId { get; set; }

        public decimal? lateFee
        {
            get
            {
                // A null late fee reads back as 0, so callers can add up lines directly.
                if (this.LateFee == null)
                {
                    return 0;
                }
                return this.LateFee;
            }
            set
            {
                // Null can still be stored; only the getters hide it.
                this.LateFee = value;
            }
        }

        public decimal? money
        {
            get
            {
                // Same rule as lateFee: an unset amount reads as 0.
                if (this.Money == null)
                {
                    return 0;
                }
                return this.Money;
            }
            set
            {
                this.Money = value;
            }
        }
        /// <summary>
        /// 交易订单号
        /// </summary>
        public string subOrderNo { get; set; }
    }
    /// <summary>
    /// 合并支付列表页面请求模型
    /// </summary>
    public class PrintMergeInfoRequest
    {
        /// <summary>
        /// Village and building ids arrive as strings, unlike the typed Guid ids in
        /// PrintMergeInfoResponse.
        /// </summary>
        public string villageId { get; set; }

        public string buildingId { get; set; }

        public string houseNo { get; set; }

        /// <summary>
        /// The cost period bounds are plain strings, with no type or range checked in this model.
        /// </summary>
        public string startCostPeriod { get; set; }

        public string endCostPeriod { get; set; }
        /// <summary>
        /// 支付开始时间
        /// </summary>
        public DateTime? payStartDate { get; set; }
        /// <summary>
        /// 支付结束时间
        /// </summary>
        public DateTime? payEndDate { get; set; }

        public string payOrderNo { get; set; }
        /// <summary>
        /// 收款方
        /// </summary>
        public string payee { get; set; }
        /// <summary>
        /// 付款方
        /// </summary>
        public string payer { get; set; }

        public string payerPhone { get; set; }

        /// <summary>
        /// Paging values; both are int, so a request that leaves them out binds them as 0.
        /// </summary>
        public int pageSize { get; set; }
        public int pageNum { get; set; }
    }
    /// <summary>
    /// 列表返回模型
    /// </summary>
    public class PrintMergeInfoResponse
    {

        /// <summary>
        /// buildingId is nullable, but houseId is a plain Guid, so every row has a house.
        /// </summary>
        public Guid? buildingId { get; set; }

        public string buildingName { get; set; }

        public Guid houseId { get; set; }

        public string houseNo { get; set; }

        /// <summary>
        /// Non-nullable, so a row without a set amount shows 0.
        /// </summary>
        public decimal payMoney { get; set; }

        public string payOrderNo { get; set; }

        /// <summary>
        /// Nullable, so a row may have no payment time.
        /// </summary>
        public DateTime? payTime { get; set; }

        public string payee { get; set; }

        public string payer { get; set; }

        public string payerPhone { get; set; }

        public Guid? villageId { get; set; }

        public string villageName { get; set; }

        /// <summary>
        /// 当前费用周期
        /// </summary>
        public string currentCostPeroid { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
    }

    /// <summary>
    /// Receipt printing bundle holding a list of ReceiptModel entries and a list of Guids.
    /// </summary>
    public class PrintMergeInfoReceiptModel
    {
        public List<ReceiptModel> other { get; set; }
        /// <summary>
        /// A list of Guids that sits next to the receipt list.
        /// </summary>
        public List<Guid> foregite { get; set; }
    }
}
