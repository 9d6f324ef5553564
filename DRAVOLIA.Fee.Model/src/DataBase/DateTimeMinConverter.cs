/*
 * JSON date converter that writes DateTime.MinValue as a JSON null and passes every other date to
 * the ISO base converter.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DRAVOLIA.Fee.Model.DataBase
{
    internal class DateTimeMinConverter : IsoDateTimeConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
                return;
            if ((DateTime)value == DateTime.MinValue)
            {
                writer.WriteNull();
                return;
            }
            base.WriteJson(writer, value, serializer);
        }

        public override bool CanConvert(Type objectType)
        {
            // When the converter is registered on a serializer, it only claims plain DateTime
            // members; DateTime? is a different type and does not match.
            return objectType == typeof(DateTime);
        }
    }
}
