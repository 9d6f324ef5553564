using Newtonsoft.Json;

namespace DRAVOLIA.Fee.Model.SystemSetting
{
    /// <summary>
    /// Captcha verification request; the CaptchaId from ReceiveCaptchaSMS must match the code
    /// entered.
    /// </summary>
    public class UserCaptcha
    {
        /// <summary>
        /// 来源：收支易  ；DRAVOLIA：物管  ;TC：停车
        /// </summary>
       [JsonProperty("callSource")]
        public int CallSource { get; set; }

        /// <summary>
        /// 申请人IP
        /// </summary>
       [JsonProperty("ip")]
        public  string IP { get; set; }

        /// <summary>
        /// 验证码
        /// </summary>
       [JsonProperty("captcha")]
        public  string Captcha { get; set; }

        /// <summary>
        /// 请求流水号（验证码数据）
        /// </summary>
       [JsonProperty("captchaId")]
        public string CaptchaId { get; set; }

        /// <summary>
        /// 电话号码
        /// </summary>
        [JsonProperty("phone")]
        public  string Phone { get; set; }
        

        
    }
}
