/*
 * Newtonsoft converter that writes a DateTime as the date one day earlier. Reading goes through
 * the serializer's ordinary handling with no shift. CanConvert accepts any type.
 */
using System;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Model
{
    public class DateConverter : JsonConverter
    {
        private readonly System.Type[] _types;


        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // A null value writes nothing.
            if (value != null)
            {
                DateTime curTime = (DateTime)value;
                // MinValue is first moved up one day, so the AddDays(-1) below gives back MinValue
                // instead of throwing ArgumentOutOfRangeException.
                if (curTime == DateTime.MinValue)
                    curTime = DateTime.MinValue.AddDays(1);
                JToken t = JToken.FromObject(curTime.AddDays(-1));
                t.WriteTo(writer);


            }
        }

        public override bool CanRead
        {
            get { return true; }
        }

        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {

            // Reading applies no day shift.
            return serializer.Deserialize(reader, objectType);


        }

    }
}
