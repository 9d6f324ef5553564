using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity;

namespace DRAVOLIA.Fee.Model.APIModels
{
    /// <summary>
    /// 小程序客户端欠费房屋列表
    /// </summary>
    public class MiniProgramPaymentInfoListModel
    {

        /// <summary>
        /// 欠费总计
        /// </summary>
        public decimal AllCost { get; set; }
        /// <summary>
        /// 费服务总计
        /// </summary>
        public decimal AllLateFee { get; set; }

        /// <summary>
        /// 已缴费总计
        /// </summary>
        public decimal ALLReceivedCost { get; set; }

        /// <summary>
        ///产生时间
        /// </summary>
        public String DateTime { get; set; }

        /// <summary>
        /// 楼栋名称
        /// </summary>
        public String BuildingName { get; set; }

        /// <summary>
        /// 楼栋编号
        /// </summary>
        public String BuildingNo { get; set; }

        /// <summary>
        /// 房屋编号
        /// </summary>
        public String HouseNo { get; set; }

        /// <summary>
        /// 房屋ID
        /// </summary>
        public String MdmHouseId { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public String VillageName { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        public String MdmVillageId { get; set; }

        /// <summary>
        /// 房屋集团编码
        /// </summary>
        public String houseDigitNum { get; set; }

        /// <summary>
        /// 房屋ID
        /// </summary>
        public String HouseId { get; set; }

        /// <summary>
        /// 业主姓名
        /// </summary>
        public String OwnerName { get; set; }

        /// <summary>
        /// 是否显示进行年缴
        /// </summary>
        public Boolean? ShowYearlyFee { get; set; }
        
    }

    /// <summary>
    /// 小程序客户端查询欠费列表内容
    /// </summary>
    public class CostInfoListItem
    {

        /// <summary>
        /// 费用Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 费用项目名称
        /// </summary>
        public String ItemName { get; set; }

        /// <summary>
        /// 费用期间(跨期间，用空格隔开，半年度/年度缴费时)
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 费用总和
        /// </summary>
        public decimal? Cost { get; set; }
        /// <summary>
        /// 费服务总和
        /// </summary>
        public decimal? LateFee { get; set; }

        /// <summary>
        /// 已缴费总和
        /// </summary>
        public decimal? receivedCost { get; set; }

    }

    /// <summary>
    /// 小程序客户端根据房屋ID查询费项(根据ID区分机械车位还是房屋，应缴)
    /// </summary>
    public class MiniProgramHouseInfoModel
    {
        /// <summary>
        /// 子订单号
        /// </summary>
        public String SubOrderNo { get; set; }

        /// <summary>
        /// 子订单额收费
        /// </summary>
        public decimal SubCost { get; set; }

        /// <summary>
        /// 欠费总计
        /// </summary>
        public decimal AllCost { get; set; }

        /// <summary>
        ///产生时间
        /// </summary>
        public String DateTime { get; set; }

        /// <summary>
        /// 费用期间(跨期间，用空格隔开)
        /// </summary>
        public String CostPeriod { get; set; }

        /// <summary>
        /// 已经缴纳金额
        /// </summary>
        public decimal? receivedCost { get; set; }

        /// <summary>
        /// 楼栋名称
        /// </summary>
        public String BuildingName { get; set; }

        /// <summary>
        /// 楼栋编号
        /// </summary>
        public String BuildingNo { get; set; }

        /// <summary>
        /// 房屋编号
        /// </summary>
        public String HouseNo { get; set; }

        /// <summary>
        /// 房屋ID
        /// </summary>
        public String MdmHouseId { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public String VillageName { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        public String MdmVillageId { get; set; }

        /// <summary>
        /// 房屋集团编码
        /// </summary>
        public String houseDigitNum { get; set; }

        /// <summary>
        /// 支付状态
        /// </summary>
        public String payState { get; set; }

        /// <summary>
        /// 业主名
        /// </summary>
        public String ownerName { get; set; }

        /// <summary>
        /// 费用列表
        /// </summary>
        public List<CostHouseInfoListItem> costListItem { get; set; }
    }

    /// <summary>
    /// 小程序客户端查询欠费列表内容(根据ID区分机械车位还是房屋，应缴)
    /// </summary>
    public class CostHouseInfoListItem
    {
        /// <summary>
        /// 费用Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 费用项目名称
        /// </summary>
        public String ItemName { get; set; }

        /// <summary>
        /// 费用期间(跨期间，用空格隔开，半年度/年度缴费时)
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 子订单额收费
        /// </summary>
        public decimal? SubCost { get; set; }

        /// <summary>
        /// 费用总和
        /// </summary>
        public decimal? Cost { get; set; }

        /// <summary>
        /// 费服务总和
        /// </summary>
        public decimal? LateFee { get; set; }

        /// <summary>
        /// 已缴费总和
        /// </summary>
        public decimal? receivedCost { get; set; }
    }
}
