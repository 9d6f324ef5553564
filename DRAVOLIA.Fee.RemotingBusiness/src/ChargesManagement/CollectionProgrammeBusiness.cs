/*
 * Forwards charging-scheme operations through the inherited Request helper and adds no logic.
 * These operations are voiding schemes, a paged search, the village dictionary, and per-village
 * lookups. Methods use one of two call shapes: a bare action name plus an argument object (a list
 * of ids, or an anonymous { model, paging } pair), or an action name with a Guid appended as a
 * query string. Each result is typed by the generic argument given to Request. The constructor
 * sets ClassName before any call.
 */
using System;
using System.Collections.Generic;

using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using arvato.WebFrame.Infrastructure.Data;

namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    /// <summary>
    /// 收费方案 业务层

    /// </summary>
    [RegistAttribute(Type = typeof(ICollectionProgrammeBusiness))]
    public class CollectionProgrammeBusiness : CommonRepository<CollectionProgramme>, ICollectionProgrammeBusiness
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public CollectionProgrammeBusiness()
        {
            ClassName = "CollectionProgrammeBusiness";
        }

        #region 收费方案-删除更新为作废
        /// <summary>
        /// 收费方案-删除更新为作废 
        /// </summary>
        /// <param name="ids"></param>
        public void DeleteCollectionProgramme(List<Guid> ids)
        {
            // The ids list is the whole argument, and nothing is filtered or deduplicated here.
            Request("DeleteCollectionProgramme", ids);
        }
        #endregion

        #region 方案查询
        /// <summary>
        /// 方案查询
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <param name="paging">分页和排序</param>
        /// <returns></returns>
        public DataGrid<CollectionProgrammeModel> GetDataSource(CollectionProgrammeModel model, QueryParameters paging)
        {
            // model and paging are wrapped in one anonymous object whose property names come from
            // the parameter names. Renaming either parameter changes the names that are sent.
            return Request<DataGrid<CollectionProgrammeModel>>("GetDataSource", new { model, paging });
        }
        #endregion

        #region  获取所有集团
        /// <summary>
        /// 获取所有集团
        /// </summary>
        /// <returns></returns>
        public List<DicItem> GetVillageList()
        {
            return Request<List<DicItem>>("GetVillageList");
        }
        #endregion

        #region 校验小区是否重复创建方案
        /// <summary>
        /// 校验小区是否重复创建方案

        /// </summary>
        /// <param name="villageId"></param>
        /// <returns></returns>
        public bool CheckVillageId(Guid villageId)
        {
            // villageId is formatted as a hyphenated Guid into the query string. The answer comes
            // back through Request<bool>.
            return Request<bool>(string.Format("CheckVillageId?villageId={0}", villageId));
        }

        public CollectionProgramme GetCollectionProgrammeByVilliageId(Guid villageId)
        {
            // This uses the same query shape as CheckVillageId, but it returns the scheme itself
            // instead of a bool.
            return Request<CollectionProgramme>(string.Format("GetCollectionProgrammeByVilliageId?villageId={0}", villageId));
        }

        #endregion
    }
}
