using System;

namespace DRAVOLIA.Fee.Model.RdlcModels
{
    /// <summary>
    /// Prepayment receipt print row; iPrintCount holds the print count as text.
    /// </summary>
    public class PrepaymentModel
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public Guid Id { get; set; }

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
        /// 地址
        /// </summary>
        public string OwnerCode { get; set; }

        /// <summary>
        /// 收款编码
        /// </summary>
        public string PaymentCode { get; set; }

        /// <summary>
        /// 客户名称
        /// 查询可获得
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 支付人
        /// </summary>
        public string Payer { get; set; }

        /// <summary>
        /// 建筑面积
        /// 构建、查询获得
        /// </summary>
        public decimal? Area { get; set; }

        /// <summary>
        /// 收费项目
        /// 构建、查询获得
        /// </summary>
        public string Item { get; set; }

        /// <summary>
        /// 支付方式
        /// 查询得到
        /// </summary>
        public string PaymentMethod { get; set; }

        /// <summary>
        /// 金额小计
        /// </summary>
        public decimal IncomeAmount { get; set; }

        /// <summary>
        /// 金额合计
        /// 构建计算获得
        /// </summary>
        public decimal SubIncomeAmount { get; set; }

        /// <summary>
        /// 大写金额
        /// 构建、查询获得
        /// </summary>
        public string IncomeTotal_CN { get; set; }

        /// <summary>
        /// 收款日期
        /// </summary>
        public DateTime PaymentDate { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 物管签收
        /// </summary>
        public string Creater { get; set; }

        /// <summary>
        /// 租管签收
        /// </summary>
        public DateTime? AmountDate { get; set; }

        /// <summary>
        /// 收款人
        /// </summary>
        public string Payee { get; set; }
        /// <summary>
        /// 账单信息
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 打印次数
        /// </summary>
        public string iPrintCount { get; set; }
    }
}
