/*
 * Display row for a charge item attached to a house. It joins the item and standard names with the
 * pricing inputs: charge type, three price/count pairs, penalty, upper and lower price, and a
 * start date.
 */
using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json;
using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    public class HouseChargeItemModel
    {
        public Guid ID { get; set; }
        public Guid ItemId { get; set; }
        /// <summary>
        /// 标准Id
        /// </summary>
        public Guid StandId { get; set; }

        /// <summary>
        /// 收费项目编号
        /// </summary>
        public string ChargeItemNo { get; set; }

        /// <summary>
        /// 收费分类名称
        /// </summary>
        public string ChargCategoryName { get; set; }

        /// <summary>
        /// 收费项目名称
        /// </summary>
        public string ChargeItemName { get; set; }

        /// <summary>
        /// 收费标准名称
        /// </summary>
        public string ChargStandardName { get; set; }
        /// <summary>
        /// 计费周期
        /// </summary>
        public string ChargeCycle { get; set; }
        /// <summary>
        /// 收费单价
        /// </summary>
        public string ChargingUnitPrice { get; set; }

        /// <summary>
        /// 计收违约金
        /// </summary>
        public string IsPenalty { get; set; }

        /// <summary>
        /// InsId is nullable, so a row may carry no instrument; InstrumentNo holds the instrument's
        /// text number.
        /// </summary>
        public string InstrumentNo{get;set;}
        public Guid? InsId { get; set; }

        public string Status { get; set; }

        /// <summary>
        /// Nullable enum, so it is null when no charge type is set.
        /// </summary>
        public EnumChargeType? ChargeType { get; set; }
        /// <summary>
        /// The prices and counts match up by their suffix, 1 to 3. Each one is nullable, so any
        /// pair can be left empty.
        /// </summary>
        public decimal? PlannedExternalPrice1 { get; set; }
        public decimal? PlannedExternalPrice2 { get; set; }
        public decimal? PlannedExternalPrice3 { get; set; }
        public decimal? CorrespondingCount1 { get; set; }
        public decimal? CorrespondingCount2 { get; set; }
        public decimal? CorrespondingCount3 { get; set; }
        public decimal? Penalty { get; set; }
        public decimal? UpPrice { get; set; }
        public decimal? DownPrice { get; set; }
        /// <summary>
        /// Nullable, and kept separate from the non-nullable ItemId above.
        /// </summary>
        public Guid? ChargeItemId { get; set; }

        /// <summary>
        /// Optional; it can be null.
        /// </summary>
        public DateTime? ChargeStartDate { get; set; }
    }
}
