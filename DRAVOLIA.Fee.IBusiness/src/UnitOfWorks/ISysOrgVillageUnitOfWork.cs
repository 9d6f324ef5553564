using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.System;

namespace DRAVOLIA.Fee.IBusiness.UnitOfWorks
{
    /// <summary>
    /// 组织机构和小区关系
    /// </summary>
    public interface ISysOrgVillageUnitOfWork : IUnitOfWork
    {
        /// <summary>
        /// 组织机构相关的 bll
        /// </summary>
        ISysOrgBusiness sysOrgBusiness { get; }
        /// <summary>
        /// 小区基础资料 bll
        /// </summary>
        IVillageBusiness villageBusiness { get; }
    }
}
