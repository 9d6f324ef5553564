using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.Charges;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.Model;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    /// <summary>
    /// 征集计划
    /// </summary>
    public interface ICollectionProgrammeBusiness : ICommonRepository<CollectionProgramme>
    {
       /// <summary>
       /// 批量作废征集计划
       /// </summary>
       /// <param name="ids">征集计划对象list</param>
        void DeleteCollectionProgramme(List<Guid> ids);

        /// <summary>
        /// 获取征集计划列表
        /// </summary>
        /// <param name="model">征集计划entity</param>
        /// <param name="paging">分页参数</param>
        /// <returns>征集计划列表</returns>
        DataGrid<CollectionProgrammeModel> GetDataSource(CollectionProgrammeModel model, QueryParameters paging);

        /// <summary>
        /// Village list used as the filter options for collection plans.
        /// </summary>
        List<DicItem> GetVillageList();

        /// <summary>
        /// 判断征集设计表是否存在该小区
        /// </summary>
        /// <param name="villageId">小区id</param>
        /// <returns></returns>
        bool CheckVillageId(Guid villageId);

        /// <summary>
        /// 根据小区id获取唯一一条征集计划
        /// </summary>
        /// <param name="villageId">小区ID</param>
        /// <returns></returns>
        CollectionProgramme GetCollectionProgrammeByVilliageId(Guid villageId);
    }
}
