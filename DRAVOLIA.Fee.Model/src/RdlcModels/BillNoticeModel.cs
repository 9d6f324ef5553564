using System;

namespace DRAVOLIA.Fee.Model.RdlcModels
{
    /// <summary>
    /// 账单报表模型
    /// 通过构建列表物理参数构建模型打印账单
    /// </summary>
    public class BillNoticeModel
    {
        /// <summary>
        /// 执行ID
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 打印分组唯一主键
        /// 供账单报表使用
        /// </summary>
        public Guid PrintGroup { get; set; }

        /// <summary>
        /// 当前月份
        /// 通过构建
        /// </summary>
        public string CurrentMonth { get; set; }

        /// <summary>
        /// 客户名称（转换大写）
        /// 通过构建列表参数解析
        /// </summary>
        public string OwnerNameCh { get; set; }

        /// <summary>
        /// 客户名称（转换大写）
        /// 通过构建列表参数解析
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 管理处名称
        /// 由签名接口传入
        /// </summary>
        public string Management { get; set; }

        /// <summary>
        /// 账单截止日
        /// 通过构建列表参数解析
        /// </summary>
        public DateTime Deadline { get; set; }

        /// <summary>
        /// 房间地址
        /// 构建、查询获得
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
        /// 收款编码
        /// </summary>
        public string PaymentCode { get; set; }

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
        /// 大写金额
        /// 应付账单合计
        /// </summary>
        public decimal BillFeeTotal { get; set; }

        /// <summary>
        /// 违约金合计
        /// 应收租赁违约金金额
        /// </summary>
        public decimal LateFeeTotal { get; set; }

        /// <summary>
        /// 本月费用合计
        /// Itemtype为租赁的应收金额合计
        /// </summary>
        public decimal MonthFeelTotal { get; set; }

        /// <summary>
        /// 往月费用合计
        /// Itemtype为物管的应收金额合计
        /// </summary>
        public decimal HistoryFeeTotal { get; set; }
    }
}
