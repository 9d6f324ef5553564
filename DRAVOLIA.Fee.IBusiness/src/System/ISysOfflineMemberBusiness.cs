/*
 * Declares offline-member access over IMCommonRepository<SysOfflineMember>, adding a member-info
 * lookup by member code and offline key.
 */
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model.SystemSetting;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface ISysOfflineMemberBusiness : IMCommonRepository<SysOfflineMember>
    {
        OfflineMemberModel GetMemberInfo(string memberCode, string offLineKey);


    }
}
