using System;

namespace DRAVOLIA.Fee.Model.APIModels
{
    /// <summary>
    /// 预交记录
    /// </summary>
    public class TempChargeHistoryModel
    {
        /// <summary>
        /// 业主名称
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 临交费用类型
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 临交费用值
        /// </summary>
        public decimal ChargeAmount { get; set; }
        /// <summary>
        /// 临交明细单
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 临交期数
        /// </summary>
        public string CostPeriod { get; set; }
        /// <summary>
        /// 收款渠道
        /// </summary>
        public string PayChannel { get; set; }
        /// <summary>
        /// 交费方式
        /// </summary>
        public string PayMothod { get; set; }
        /// <summary>
        /// 缴费人
        /// </summary>
        public string Payer { get; set; }
        /// <summary>
        /// 预缴时间
        /// </summary>
        public DateTime PayDateTime { get; set; }
        /// <summary>
        /// 收款人
        /// </summary>
        public string Payee { get; set; }
        /// <summary>
        /// 临交类型
        /// </summary>
        public string ForegiftType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }

    /// <summary>
    /// 交纳押金
    /// </summary>
    public class TempChargeModel
    {
        /// <summary>
        /// 小区Id
        /// </summary>
        public Guid VillageId { get; set; }
        /// <summary>
        /// 楼座ID
        /// </summary>
        public Guid BuildingId { get; set; }
        /// <summary>
        /// 房屋ID
        /// </summary>
        public Guid HouseId { get; set; }
        /// <summary>
        /// 缴费人
        /// </summary>
        public string Payer { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 缴纳周期 -+----
        /// 1、缴费项目是物业费、车辆保证金、车辆费、装修保证金押金时，费用周期格式固定为YYYY年MM月-YYYY年MM月，如：2014年06月-2015年12月；
        ///2、缴费项目并不是物业费、车辆保证金、车辆费、装修保证金押金的其他押金项目时，缴纳周期为空。
        /// </summary>
        public string CostPeroid { get; set; }
        /// <summary>
        /// 费用项
        /// </summary>
        public Guid ItemId { get; set; }
        /// <summary>
        /// 临交金额	
        /// </summary>
        public decimal? TempChargeValue { get; set; }
        /// <summary>
        /// 收款人
        /// </summary>
        public string Payee { get; set; }
        /// <summary>
        /// 临交明细单号
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 交费时间
        /// </summary>
        public DateTime PayTime { get; set; }
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Remarke { get; set; }
    }
}
