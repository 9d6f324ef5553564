/*
 * Adds to the SysConfig repository a lookup of a single SysConfig by string key.
 */
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.System;


namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface IMSysConfigBusiness : IMCommonRepository<SysConfig>
    {
        SysConfig GetByKey(string key);
    }
}
