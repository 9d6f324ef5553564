using DRAVOLIA.Fee.Entity;
using System;
using BriroVan.Redis;
using DRAVOLIA.Fee.Entity.Enums;

namespace DRAVOLIA.Fee.Redis.Model
{
    /// <summary>
    /// Cached fee standard for one village. Almost every field is nullable, so readers must handle
    /// an absent price, rate, cycle or flag rather than assume zero or false.
    /// </summary>
    public class ChargStandardModel : RedisEntity
    {
        /// <summary>
        /// 费用标准编码
        /// </summary>        
        public string StandardNo { get; set; }
        /// <summary>
        /// 费用标准名称
        /// </summary>        
        public string StandardName { get; set; }
        /// <summary>
        /// 小区ID
        /// </summary>        
        public Guid VillageId { get; set; }

        /// <summary>
        /// 收费项目
        /// </summary>        
        public Guid? ChargeItemId { get; set; }
        /// <summary>
        /// 收费方式
        /// </summary>        
        public EnumChargeType? ChargeType { get; set; }
        /// <summary>
        /// 启用
        /// </summary>        
        public bool? IsEnable { get; set; }

        /// <summary>
        /// 收费周期
        /// </summary>        
        public int? ChargeCycle { get; set; }

        /// <summary>
        /// 周期单位（OPT0011000000000000000）
        /// </summary>        
        public string ChargeCycleUnit { get; set; }

        /// <summary>
        /// 是否收违约金
        /// </summary>        
        public bool? IsPenalty { get; set; }

        /// <summary>
        /// 比率%
        /// </summary>        
        public decimal? Rate { get; set; }
        /// <summary>
        /// 免租期天数
        /// </summary>        
        public int? ExemptDays { get; set; }

        /// <summary>
        /// 是否分段
        /// </summary>        
        public bool? IsCompounding { get; set; }

        /// <summary>
        /// 收费单价
        /// </summary>        
        public decimal? ChargingUnitPrice { get; set; }
        /// <summary>
        /// 实收外单价1
        /// </summary>        
        public decimal? PlannedExternalPrice1 { get; set; }
        /// <summary>
        /// 实收外单价2
        /// </summary>        
        public decimal? PlannedExternalPrice2 { get; set; }
        /// <summary>
        /// 实收外单价3
        /// </summary>        
        public decimal? PlannedExternalPrice3 { get; set; }
        /// <summary>
        /// 对应计量1
        /// </summary>        
        public decimal? CorrespondingCount1 { get; set; }
        /// <summary>
        /// 对应计量2
        /// </summary>        
        public decimal? CorrespondingCount2 { get; set; }
        /// <summary>
        /// 对应计量3
        /// </summary>        
        public decimal? CorrespondingCount3 { get; set; }

        /// <summary>
        /// 违约金
        /// </summary>        
        public decimal? Penalty { get; set; }

        /// <summary>
        /// 备注
        /// </summary>        
        public string Remark { get; set; }

        /// <summary>
        /// 开始时间（开始使用时间）  以月为单位
        /// </summary>        
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 结束时间通常不设置
        ///如果设置，则该标准，在日期范围外的时间内不起计算作用
        /// </summary>        
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 浮动价格上限
        /// </summary>        
        public decimal? UpPrice { get; set; }
        /// <summary>
        /// 浮动价格下限
        /// </summary>        
        public decimal? DownPrice { get; set; }

        /// <summary>
        /// 应收日期 
        /// </summary>        
        public EnumPayableDate? PayableDate { get; set; }

        /// <summary>
        /// 符号
        /// </summary>        
        public EnumSign? Sign { get; set; }
        /// <summary>
        /// Only StartTime and CountDays are non-nullable besides VillageId. A record without a
        /// stored count reads back as 0, which cannot be told apart from a real count of zero.
        /// </summary>
        public int CountDays { get; set; }
        /// <summary>
        /// Nullable, so a standard with no review status recorded is distinct from any
        /// EnumReviewStatus value.
        /// </summary>
        public EnumReviewStatus? ReviewStatus { get; set; }
    }
}
