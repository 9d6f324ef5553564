namespace DRAVOLIA.Fee.Model.SystemSetting
{
    /// <summary>
    /// 离线
    /// </summary>
    public class OfflineMemberModel
    {
        /// <summary>
        /// 管理字冲呀
        /// </summary>
        public string MemberCode { get; set; }

        /// <summary>
        /// 离线收费密钥
        /// </summary>
        public string OffLineKey { get; set; }

        /// <summary>
        /// 离线sfyAPI 
        /// </summary>
        public string OffLineSFYApiWeb { get; set; }

        /// <summary>
        /// 离线 signalR服务
        /// </summary>
        public string OffLineSignalRServer { get; set; }
    }
}
