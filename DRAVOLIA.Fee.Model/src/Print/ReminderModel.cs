namespace DRAVOLIA.Fee.Model.Print
{
    /// <summary>
    /// 代扣银行托收
    /// </summary>
    public class ReminderModel
    {
        /// <summary>
        /// 收费项目
        /// </summary>
        public string Item { get; set; }
        /// <summary>
        /// Reading values are carried as text for printing.
        /// </summary>
        public string Instrument { get; set; }
        public string OldReading { get; set; }
        public string NowReading { get; set; }
        /// <summary>
       ///量用
        /// </summary>
        public string Consumption { get; set; }
        /// <summary>
        /// 计划内单价
        /// </summary>
        public string ChargingUnitPrice { get; set; }
        /// <summary>
        /// 计划外单价一
        /// </summary>
        public string PlannedExternalPrice1 { get; set; }
        /// <summary>
        /// 计划外单价二
        /// </summary>
        public string PlannedExternalPrice2 { get; set; }
      


        /// <summary>
        /// 本月费用
        /// </summary>
        public decimal CostsMonth { get; set; }
        /// <summary>
        ///往月欠款 
        /// </summary>
        public decimal MonthlyDebt { get; set; }
        /// <summary>
        ///公约金
        /// </summary>
        public decimal LateFee { get; set; }
    }

  
}
