using DRAVOLIA.Fee.Entity.Enums;
using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    public class InstrumentModel
    {
        /// <summary>
        /// A meter with its settings, its latest reading and its links to house, item and standard.
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 仪表编号
        /// </summary>
        public string InstNumber { get; set; }
        /// <summary>
        /// 仪表状态
        /// </summary>
        public string InstState { get {
                // Every status other than Enable shows as "禁用".
                if (this.InstStates!=EnumInstStatus.Enable) {
                    return "禁用";
                }
                return "启用";
            } }

        /// <summary>
        /// The stored status. InstState is derived from this value.
        /// </summary>
        public EnumInstStatus InstStates { get; set; }
        /// <summary>
        /// 仪表类型
        /// </summary>
        public string InstType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 收费项目
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }
        /// <summary>
        /// 读表编码
        /// </summary>
        public string ReadingNum { get; set; }
        /// <summary>
        /// 读表名称
        /// </summary>
        public string ReadingName { get; set; }
        /// <summary>
        /// 最大读数
        /// </summary>
        public decimal? Max { get; set; }
        /// <summary>
        /// 倍率
        /// </summary>
        public decimal? Multiplying { get; set; }
        /// <summary>
        /// 计算系数
        /// </summary>
        public decimal? Loss { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 初始度数
        /// </summary>
        public decimal? Initialreading { get; set; }

        /// <summary>
        /// 周期
        /// </summary>
        public string YearPeriods { get; set; }
        /// <summary>
        /// 抄表员
        /// </summary>
        public string ReadName { get; set; }
        /// <summary>
        /// 当前度数
        /// </summary>
        public decimal? Reading { get; set; }
        /// <summary>
        /// 抄表日期
        /// </summary>
        public DateTime? ReadingDate { get; set; }

        /// <summary>
        /// 用量
        /// </summary>
        public decimal? Total { get; set; }

        /// <summary>
        /// 起始度数
        /// </summary>
        public decimal? PreReading { get; set; }

        /// <summary>
        /// 起始度数表显日期
        /// </summary>
        public DateTime? PreReadingDate { get; set; }

        public Guid? HouseId { get; set; }

        public Guid? CategoryId { get; set; }

        public Guid? ItemId { get; set; }

        public Guid? StandardId { get; set; }

        /// <summary>
        /// The range type of the meter.
        /// </summary>
        public EnumRangeType RangeType { get; set; }

         /// <summary>
         /// 房屋仪表Id
         /// </summary>
        public Guid HouseInstId { get; set; }    
    }
}
