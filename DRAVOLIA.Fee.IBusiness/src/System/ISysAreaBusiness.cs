/*
 * Declares area access over ICommonRepository<SysArea>: child areas by a nullable parent id, an
 * area name by id, and city and village lists as API models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model.APIModels;

namespace DRAVOLIA.Fee.IBusiness.System
{
    public interface ISysAreaBusiness : ICommonRepository<SysArea>
    {
        /// <summary>
        /// 根据父级Id获取零售区域
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        IQueryable<SysArea> GetSubAreaById(Guid? id);

        string GetAreaNameById(Guid id);

        /// <summary>
        /// Returns nested lists of CityModel rather than one flat list.
        /// </summary>
        List<List<CityModel>> GetCityCodeList();

        List<VilliageModel> GetVilliageByCityId(Guid cityId);
    }
}
