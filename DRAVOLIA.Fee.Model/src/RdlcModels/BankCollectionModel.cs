using System;


namespace DRAVOLIA.Fee.Model.RdlcModels
{
    /// <summary>
    /// 代扣银行托收打印模型
    /// </summary>
    public class BankCollectionModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 管理处名称
        /// 由签名接口传入
        /// </summary>
        public string ManagementName { get; set; }

        /// <summary>
        /// 收费期间
        /// 由签名接口传入
        /// </summary>
        public string Period { get; set; }

        /// <summary>
        /// 账户类型
        /// 由签名接口传入 
        /// </summary>
        public string AccountType { get; set; }

        /// <summary>
        /// 应收起始日期
        /// 构建、查询获得
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// 应收结束日期
        /// 构建、查询获得
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 银行账号
        /// 构建、查询获得
        /// </summary>
        public string BankAccount { get; set; }

        /// <summary>
        ///帐户余额
        ///构建、查询获得
        /// </summary>
        public decimal? Balance { get; set; }

        /// <summary>
        /// 客户名称
        /// 构建、查询获得
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 托收日
        /// 构建、查询获得
        /// </summary>
        public DateTime Deadline { get; set; }
        /// <summary>
        /// 房间地址
        /// </summary>
        public string HouseName { get; set; }

        /// <summary>
        /// 房间代码
        /// 构建、查询获得
        /// </summary>
        public Guid HouseCode { get; set; }

        /// <summary>
        /// 房间号
        /// </summary>
        public string HouseNum { get; set; }

        /// <summary>
        /// 建筑面积
        /// 构建、查询获得
        /// </summary>
        public decimal? Area { get; set; }

        /// <summary>
        /// 大写金额（零元格式）
        /// 构建、查询获得
        /// </summary>
        public string BillFeeTotal_CN { get; set; }

        /// <summary>
        /// 收费项目
        /// 构建、查询获得
        /// </summary>
        public string Item { get; set; }

        /// <summary>
        /// 房间仪表
        /// 构建、查询获得
        /// </summary>
        public string Instrument { get; set; }

        /// <summary>
        /// 上次读数
        /// 构建、查询获得
        /// </summary>
        public decimal? OldReading { get; set; }

        /// <summary>
        /// 本次读数
        ///构建、查询获得
        /// </summary>
        public decimal? NowReading { get; set; }

        /// <summary>
        /// 用量
        /// 构建、查询获得
        /// </summary>
        public decimal? Consumption { get; set; }

        /// <summary>
        /// 计划内单价
        /// 构建、查询获得
        /// </summary>
        public decimal? ChargingUnitPrice { get; set; }

        /// <summary>
        /// 计划外价一
        /// 构建、查询获得
        /// </summary>
        public decimal? PlannedExternalPrice1 { get; set; }

        /// <summary>
        /// 计划外价二
        /// 构建、查询获得
        /// </summary>
        public decimal? PlannedExternalPrice2 { get; set; }

        /// <summary>
        /// 本月费用
        /// 构建、查询获得
        /// </summary>
        public decimal CostsMonth { get; set; }

        /// <summary>
        /// 往月欠款
        /// 构建、查询获得
        /// </summary>
        public decimal MonthlyDebt { get; set; }

        /// <summary>
        /// 违约金
        /// 构建、查询获得
        /// </summary>
        public decimal LateFee { get; set; }

        /// <summary>
        /// 应收小计金额
        /// 应收明细金额合计
        /// </summary>
        public decimal SubFeetotal { get; set; }

        /// <summary>
        /// 托收结果
        /// </summary>
        public string Status { get; set; }
    }
}
