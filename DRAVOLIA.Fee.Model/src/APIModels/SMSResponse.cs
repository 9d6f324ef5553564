/*
 * Shapes the outbound SMS and notify-center requests and the replies they get. NotifyCenterRequest
 * extends SMSRequest with a receiver phone and a purpose, and templateParam maps parameter names
 * to values for templateCode. MDMResponse<T> wraps a typed data payload, unlike SMSResponse, whose
 * data is a string.
 */
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.APIModels
{
    public class SMSRequest
    {
        public string content { get; set; }
        public string bussinessId { get; set; }
        public Dictionary<string, string> templateParam { get; set; }
        public string templateCode { get; set; }
        public string sendOrgid { get; set; }
        public string notifySource { get; set; }
        public string notifyTypeCode { get; set; }
    }
    public class NotifyCenterRequest : SMSRequest
    {
        public string receiverPhone { get; set; }
        public string purpose { get; set; }
    }
    public class NotifyCenterIndentifyCode
    {
        public string phone { get; set; }
        public string code { get; set; }
    }
    public class SMSResponse
    {
        public string code { get; set; }
        public string msg { get; set; }
        public string data { get; set; }
    }
    public class MDMResponse<T>
    {
        public string result { get; set; }
        public string resMsg { get; set; }
        /// <summary>
        /// resCode is an int while result is a string.
        /// </summary>
        public int resCode { get; set; }
        public T data { get; set; }
    }
    
    public class MDMSMSData
    {
      public string captchaId{get;set;}
    }
    public class MDMCheckResult
    {
        public bool checkResult { get; set; }
    }
}
