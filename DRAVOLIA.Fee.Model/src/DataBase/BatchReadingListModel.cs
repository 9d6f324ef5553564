/*
 * Holds one row of a batch meter reading list: where the meter is, what it is, the new reading and
 * its date, the previous reading and totals, the maximum dial value and the rate. ReadingDate
 * never reads back as null, because an unset date is shown as today.
 */
using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
   public class BatchReadingListModel
    {
        public Guid VillageId { get; set; }
        //小区名称
        public string VillageName { get; set; }
        //楼栋名称
        public string BuildingName { get; set; }
        //房屋编号
        public string HouseNo { get; set; }
        //仪表编号
        public string InstNumber { get; set; }
        //仪表类型
        public string InstType { get; set; }


        /// <summary>
        /// Backing field for ReadingDate. It can still hold null even though the property never
        /// returns null.
        /// </summary>
        private DateTime? readingDate;
        /// <summary>
        /// 抄表日期
        /// </summary>
        public DateTime? ReadingDate
        {
            get
            {
                // A null date reads as today's local date at midnight. This is worked out again on
                // every read, so an unset row read just before and just after midnight gives two
                // different dates.
                if (this.readingDate == null)
                {
                    return DateTime.Now.Date;
                }
                else
                {
                    return this.readingDate;
                }
            }
            set
            {
                // Null can be stored here; only the getter swaps it for today.
                this.readingDate = value;
            }
        }

        /// <summary>
        /// 当前度数
        /// </summary>
        public decimal? Reading { get; set; }
        /// <summary>
        /// 最大度数
        /// </summary>
        public decimal Max { get; set; }
        /// <summary>
        /// 上次抄见度数
        /// </summary>
        public decimal? PreReading { get; set; }

        /// <summary>
        /// 表显读数日期
        /// </summary>
        public DateTime PreReadingDate { get; set; }
        /// <summary>
        /// 上次累计用量
        /// </summary>
        public decimal PreTotal { get; set; }

        /// <summary>
        /// 本次累计用量
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 计算系数
        /// </summary>
        public decimal Rate { get; set; }
        public Guid ID { get; set; }
    }
}
