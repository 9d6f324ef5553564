/*
 * Generic result envelope: an array of Datas plus a member code, message and numeric result type.
 */
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Business.ReceivableManagement.Json
{
    public class Response<T>
    {
        public T[] Datas { get; set; }
        public string MemberCode { get; set; }
        public string Message { get; set; }
        public int ResultType { get; set; }

    /// <summary>
    /// Success means ResultType equals 1; this flag is left out of JSON.
    /// </summary>
    [JsonIgnore]
        public bool IsSucess { get { return ResultType == 1; } }
    }
}
