/*
 * Extension methods that serialize any object to JSON with one shared settings instance and parse
 * JSON text back into a typed object. HTTP.Post uses ToJson to build request bodies.
 */
using System.IO;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Common
{
    public static class JsonUtil
    {
        /// <summary>
        /// Circular references are skipped instead of throwing, null properties are written out,
        /// and dates use the \/Date(ms)\/ form.
        /// </summary>
        private static JsonSerializerSettings Settings = new JsonSerializerSettings()
        {
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            NullValueHandling = NullValueHandling.Include,
            DateFormatHandling = DateFormatHandling.MicrosoftDateFormat,
        };
        /// <summary>
        /// 将传人的对象转为 JSON
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static string ToJson(this object o)
        {
            var serializer = JsonSerializer.Create(Settings);
            using (var sw = new StringWriter())
            {
                serializer.Serialize(sw, o);
                return sw.ToString();
            }
        }
        /// <summary>
        /// 将Json转换为泛型对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="o"></param>
        /// <returns></returns>
        public static T DeserializeObject<T>(this object o)
        {
            try
            {
                // Parses o.ToString() with default JsonConvert settings; a null o or invalid JSON
                // is caught and yields default(T), e.g. null or 0.
                var result = JsonConvert.DeserializeObject<T>(o.ToString());
                return result;
            }
            catch
            {
                return default(T);
            }
        }
    }
  
}
