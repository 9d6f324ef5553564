/*
 * Defines the JSON shape for pushing a bill with Newtonsoft.Json: a header with a bill code and an
 * integer delete flag, carrying a sequence of Detail line items. Two converters on Detail change
 * only what is written. Year goes out as at least 1900, and the boolean IsDeleted goes out as 1 or
 * 0, the same form as the header's integer flag. Members marked JsonIgnore, such as the Guid key,
 * push status and fail count, are left out of the JSON. On reading, both converters hand the token
 * back to the serializer, so incoming values are not remapped.
 */
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// 初始化推送类
    /// </summary>    
    public class BillInfo_SetBillInfo
    {
        /// <summary>
        /// 账单编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDeleted { get; set; }

        /// <summary>
        /// 账单明细列表
        /// </summary>
        public IEnumerable<Detail> Detail { get; set; }
    }

    /// <summary>
    /// Year is a public field, not a property; Newtonsoft.Json still serializes public fields, so
    /// the converter attribute on it takes effect.
    /// </summary>
    public class Detail
    {
        /// <summary>
        /// year
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(YearConverter))]
        public int Year;

        /// <summary>
        /// 账单明细编号
        /// </summary>
        public string DetailID { get; set; }

        /// <summary>
        /// 房屋ID
        /// </summary>
        public string HouseID { get; set; }

        /// <summary>
        /// 款项类型编码
        /// </summary>
        public string CategoryID { get; set; }

        /// <summary>
        /// 收费项目编码
        /// </summary>
        public string ItemID { get; set; }

        /// <summary>
        /// 账单账期
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// 缴费日期
        /// </summary>
        public string PaymentDate { get; set; }

        /// <summary>
        /// 应缴金额
        /// </summary>
        public decimal AmountPayable { get; set; }

        /// <summary>
        /// 滞纳金
        /// </summary>
        public decimal LateAmount { get; set; }

        /// <summary>
        /// 账单生成时间
        /// </summary>
        public DateTime BillBuildDate { get; set; }

        /// <summary>
        /// 账单起始时间
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 账单结束时间
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 备注说明
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(IsDeletedConverter))]
        public Boolean IsDeleted { get; set; }

        /// <summary>
        /// 账单主表主键
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid BillInfoId { get; set; }

        /// <summary>
        /// 账单明细推送状态
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Int64? BillPushStatus { get; set; }

        /// <summary>
        /// 账单明细推送失败次数
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int PushFailCount { get; set; }
        /// <summary>
        /// 峰值度数
        /// </summary>
        public decimal? Peak { get; set; }

        /// <summary>
        /// 谷值度数
        /// </summary>
        public decimal? Valley { get; set; }

        /// <summary>
        /// 账单明细扩展信息
        /// </summary>
        public string DetailSpread { get; set; }

        /// <summary>
        /// 催缴标记
        /// </summary>
        public int CollectionState { get; set; }
    }

    /// <summary>
    /// Clamps a year on output: any value below 1900 is written as 1900, so an unset int of 0 goes
    /// out as 1900, while 1985 goes out unchanged.
    /// </summary>
    class YearConverter : Newtonsoft.Json.JsonConverter
    {

        private readonly Type[] _types;

        public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
        {
            // The unboxing cast needs value to be a boxed int, which the Year field supplies; any
            // other type would throw InvalidCastException.
            int year = (int)value;
            Newtonsoft.Json.Linq.JToken t = Newtonsoft.Json.Linq.JToken.FromObject(year < 1900 ? 1900 : year);

            t.WriteTo(writer);
        }

        /// <summary>
        /// Returning true means ReadJson is also called when Year is deserialized, not only
        /// WriteJson on output.
        /// </summary>
        public override bool CanRead
        {
            get { return true; }
        }

        /// <summary>
        /// Returns true for every type, so the converter depends on being attached to one member by
        /// attribute; in a serializer's global converter list it would be offered every value.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            // Delegates to the serializer for the target type, so an incoming year below 1900 is
            // kept as sent.
            return serializer.Deserialize(reader, objectType);
        }
    }

    /// <summary>
    /// Writes a boolean as a number: true becomes 1 and false becomes 0, matching the 0/1 integer
    /// flag used on the bill header.
    /// </summary>
    class IsDeletedConverter : Newtonsoft.Json.JsonConverter
    {

        private readonly Type[] _types;

        public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
        {
            // The unboxing cast needs a boxed bool, which the IsDeleted property supplies.
            bool isDeleted = (bool)value;
            Newtonsoft.Json.Linq.JToken t = Newtonsoft.Json.Linq.JToken.FromObject(isDeleted ? 1 : 0);

            t.WriteTo(writer);
        }

        public override bool CanRead
        {
            get { return true; }
        }

        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            // Reading passes the token straight to the serializer for the target type; no 1/0
            // mapping is applied on the way in.
            return serializer.Deserialize(reader, objectType);
        }
    }
}
