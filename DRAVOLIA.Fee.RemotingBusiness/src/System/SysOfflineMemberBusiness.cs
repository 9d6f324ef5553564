/*
 * Looks up one member record by member code and an offline key through the Request helper
 * inherited from CommonRepository<SysOfflineMember>. Both values are encoded in the query string
 * of the action.
 */
namespace DRAVOLIA.Fee.RemotingBusiness.System
{
    using arvato.WebFrame.Infrastructure.Unity;
    using DRAVOLIA.Fee.IBusiness.System;
    using global::System;
    using DRAVOLIA.Fee.Model.SystemSetting;
    using global::System.Reflection;
    using global::System.Collections.Generic;
    using DRAVOLIA.Fee.Entity.System;

    /// <summary>
    /// 已接种会员信息
    /// </summary>
    [Regist(Type = typeof(ISysOfflineMemberBusiness))]
    public class SysOfflineMemberBusiness : CommonRepository<SysOfflineMember>, ISysOfflineMemberBusiness
    {
        public SysOfflineMemberBusiness()
        {
            this.ClassName = "SysOfflineMemberBusiness";
        }

        /// <summary>
        /// 根据会员编号查找会员信息
        /// </summary>
        /// <param name="memberCode">会员编号</param>
        /// <param name="offLineKey">离线标记</param>
        /// <returns></returns>
        public OfflineMemberModel GetMemberInfo(string memberCode, string offLineKey)
        {
            // Both strings are concatenated as they are, so a null value becomes an empty
            // parameter. The second argument explicitly passes null as the body, unlike the
            // single-argument calls used elsewhere.
            return Request<OfflineMemberModel>("GetMemberInfo?memberCode=" + memberCode + "&offLineKey=" + offLineKey, null);
        }
    }
}
