using System;

namespace DRAVOLIA.Fee.Model.RdlcModels
{
    /// <summary>
    /// 收据报表模型(打印临时收据)
    /// </summary>
    public class ReceiptModel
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
        /// 客户名称
        /// 查询可获得
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 支付人
        /// </summary>
        public string Payer { get; set; }

        /// <summary>
        /// 收款编码
        /// </summary>
        public string PaymentCode { get; set; }

        /// <summary>
        /// 上次读数
        /// 构建、查询获得
        /// </summary>
        public string PreReading { get; set; }

        /// <summary>
        /// 本次读数
        /// 构建、查询获得
        /// </summary>
        public string Reading { get; set; }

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
        /// 收费期间起始日期
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// 收费期间结束日期
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 收费期间
        /// </summary>
        public string Period { get; set; }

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
        /// 违约金
        /// </summary>
        public decimal? LateFee { get; set; }

        /// <summary>
        /// 金额合计
        /// 构建计算获得
        /// </summary>
        public decimal SubIncomeAmount { get; set; }

        /// <summary>
        /// 当月收费期间
        /// 构建计算获得
        /// </summary>
        public string IncomePeriod { get; set; }

        /// <summary>
        /// 大写金额
        /// 构建、查询获得
        /// </summary>
        public string IncomeTotal_CN { get; set; }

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
        /// An explicitly set string overrides the formatted AmountDate.
        /// </summary>
        private string amountDateStr;
        public string AmountDateStr
        {
            get
            {
                // An empty string counts as unset and falls back to AmountDate.
                if (!string.IsNullOrEmpty(this.amountDateStr))
                {
                    return this.amountDateStr;
                }
                // Date only, e.g. 2021-05-07; null when neither a string nor a date has been set.
                return (this.AmountDate.HasValue)?this.AmountDate.Value.ToString("yyyy-MM-dd"):null;
            }
            set
            {
                this.amountDateStr = value;
            }
        }
    }
}
