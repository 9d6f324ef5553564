/*
 * Offers bulk deletion of organisation–community mapping rows, on top of whatever
 * CommonRepository<SysOrgVillage> already supplies. It forwards the id list as the request body to
 * the inherited Request helper.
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
    using global::System.Linq;
    using DRAVOLIA.Fee.IBusiness;

    /// <summary>
    /// 组织与社区对照表
    /// </summary>
    [Regist(Type = typeof(ISysOrgVillageBusiness))]
    public class SysOrgVillageBusiness : CommonRepository<SysOrgVillage>, ISysOrgVillageBusiness
    {
        public SysOrgVillageBusiness()
        {
            // Records this class's own name in the inherited ClassName member.
            this.ClassName = "SysOrgVillageBusiness";
        }

        public void Delete(List<Guid> ids)
        {
            // The id list is the body, and nothing is returned.
            Request("Delete", ids);
        }
    }
}
