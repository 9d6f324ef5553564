/*
 * Carries the captcha id, which JSON reads and writes as captchaId.
 */
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Model.SystemSetting
{
    public class ReceiveCaptchaSMS
    {
        /// <summary>
        /// 请求流水号（验证码数据）
        /// </summary>
        [JsonProperty("captchaId")]
        public string CaptchaId { get; set; }
    }
}
