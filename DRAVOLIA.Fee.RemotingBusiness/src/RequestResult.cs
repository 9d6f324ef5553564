/*
 * Reply envelope parsed by the Request methods: ResultCode 500 means failure, explained by
 * Message; otherwise Data holds the payload.
 */
namespace DRAVOLIA.Fee.RemotingBusiness
{
    /// <summary>
    /// 请求结果
    /// </summary>
    public class RequestResult <T>
    {
        public int ResultCode { get; set; }
        public string Message { get; set; }
        public T Data { get; set; }
    }
}
