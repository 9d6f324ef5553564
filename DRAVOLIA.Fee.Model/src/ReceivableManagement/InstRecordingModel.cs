using System;
using DRAVOLIA.Fee.Entity;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    /// <summary>
    /// Row for one meter reading, carrying the meter, its house location and the reading period;
    /// the Q-prefixed fields are a separate query/tree set alongside the stored values.
    /// </summary>
    public class InstRecordingModel
    {
        /// <summary>
        /// Non-nullable, so an unset instance carries Guid.Empty rather than null.
        /// </summary>
        public System.Guid ID { get; set; }
        /// <summary>
        /// 抄表范围ID
        /// </summary>
        public Nullable<System.Guid> RangeId { get; set; }
        /// <summary>
        /// 表号
        /// </summary>
        public string InstNumber { get; set; }
        /// <summary>
        /// 表分类
        /// </summary>
        public string InstType { get; set; }
        /// <summary>
        /// 小区编号
        /// </summary>
        public string VillageNo { get; set; }
        /// <summary>
        /// 楼栋编号
        /// </summary>
        public string BuildingNo { get; set; }
        /// <summary>
        /// 房号
        /// </summary>
        public string HouseNo { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 抄表编号
        /// </summary>
        public string ReadingNum { get; set; }
        /// <summary>
        /// 抄表人
        /// </summary>
        public string ReadingName { get; set; }
        /// <summary>
        /// 表底
        /// </summary>
        public Nullable<decimal> Max { get; set; }
        /// <summary>
        /// 抄表示数
        /// </summary>
        public Nullable<decimal> Reading { get; set; }
        /// <summary>
        /// 抄表日期
        /// </summary>
        public Nullable<System.DateTime> ReadingDate { get; set; }
        /// <summary>
        /// 上次抄表数
        /// </summary>
        public Nullable<decimal> PreReading { get; set; }
        /// <summary>
        /// 上次抄表日
        /// </summary>
        public Nullable<System.DateTime> PreReadingDate { get; set; }
        /// <summary>
        /// 用量
        /// </summary>
        public Nullable<decimal> ShareTotal { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public Nullable<decimal> Total { get; set; }
        /// <summary>
        /// 费用周期
        /// </summary>
        public string CostPeriod { get; set; }

        /// <summary>
        /// 上次抄表数
        /// </summary>
        public Nullable<decimal> PreTotal { get; set; }

        /// <summary>
        /// 初始读数
        /// </summary>
        public Nullable<decimal> Initialreading { get; set; }
        /// <summary>
        /// 表ID
        /// </summary>
        public Nullable<System.Guid> instID { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }
        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        public int QIndex { get; set; }
        /// <summary>
        /// 抄表id
        /// </summary>
        public Guid QNode { get; set; }

        /// <summary>
        /// Guid, unlike the string InstType above; both exist side by side and nothing here ties
        /// them together.
        /// </summary>
        public Guid QInsType { get; set; }
        /// <summary>
        /// 表编码
        /// </summary>
        public string QHouseNo { get; set; }

        /// <summary>
        /// 表名称
        /// </summary>
        public string QInstNo { get; set; }

        /// <summary>
        /// 抄表年份
        /// </summary>
        public string Qyear { get; set; }
        /// <summary>
        /// 抄表期别
        /// </summary>
        public string QPeriod { get; set; }

        /// <summary>
        /// 周期开始时间
        /// </summary>
        public DateTime? CycStartDate { get; set; }

        /// <summary>
        /// Nullable like CycStartDate, so a row may have neither, one, or both period bounds set.
        /// </summary>
        public DateTime? CycEndDate { get; set; }

        /// <summary>
        /// Default is Guid.Empty when not assigned, since the property is not nullable.
        /// </summary>
        public Guid InstTypeGuid { get; set; }

        /// <summary>
        /// Non-nullable Guid; a missing house shows as Guid.Empty, not null.
        /// </summary>
        public Guid HouseId { get; set; }


        /// <summary>
        /// Non-nullable, unlike RangeId and instID, so absence reads as Guid.Empty.
        /// </summary>
        public Guid VillageId { get; set; }



        /// <summary>
        /// Same default rule as VillageId: Guid.Empty when never set.
        /// </summary>
        public Guid BuildingId { get; set; }

        /// <summary>
        /// Plain decimal, so an unset rate is 0 rather than null.
        /// </summary>
        public decimal Rate { get; set; }

    }
}
