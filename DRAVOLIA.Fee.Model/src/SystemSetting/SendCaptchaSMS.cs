using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Model.SystemSetting
{
    /// <summary>
    /// Request for a captcha SMS; the JSON names are fixed by the receiving service.
    /// </summary>
    public class SendCaptchaSMS
    {
        /// <summary>
        /// 来源：收支易  ；DRAVOLIA：物管  ;TC：停车
        /// </summary>
        [JsonProperty("callSource")]
        public int CallSource { get; set; }

        /// <summary>
        /// 短信发送手机
        /// </summary>
        [JsonProperty("phoneNum")]
        public string PhoneNum { get; set; }
    }
}
