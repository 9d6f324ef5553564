/*
 * Declares config access over ICommonRepository<SysConfig>, adding one lookup by key.
 */
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model.DataBase;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface ISysConfigBusiness : ICommonRepository<SysConfig>
    {
        SysConfig GetByKey(string key);
    }
}
