/*
 * Fetches one SysConfig by key through the inherited Request, putting the key into the action's
 * query string exactly as given, without escaping.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System;

namespace DRAVOLIA.Fee.RemotingBusiness.System
{
    [Regist(Type = typeof(ISysConfigBusiness))]
    public class SysConfigBusiness : CommonRepository<SysConfig>, ISysConfigBusiness
    {
        public SysConfigBusiness()
        {
            ClassName = "SysConfigBusiness";
        }

        public SysConfig GetByKey(string key)
        {
            return Request<SysConfig>($"GetByKey?key={key}");
        }

    }
}
