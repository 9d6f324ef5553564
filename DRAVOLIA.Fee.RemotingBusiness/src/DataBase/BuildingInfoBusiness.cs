/*
 * Client for buildings, villages and building types. Each method passes an action name to the
 * inherited Request, either with its arguments formatted into a query string or with a model, list
 * or anonymous object as the payload. Reads return entities, DicItem lists for pick lists, or
 * bools from the two conflict checks. AutoPushBuildings and BuildingDelete return nothing. No
 * state is held here beyond ClassName, set in the constructor.
 */
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model.VerifyRepeat;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [Regist(Type = typeof(IBuildingInfoBusiness))]
    public class BuildingInfoBusiness : CommonRepository<BuildingInfo>, IBuildingInfoBusiness
    {
        public BuildingInfoBusiness()
        {
            ClassName = "BuildingInfoBusiness";
        }

        /// <summary>
        /// 获取未作废的
        /// </summary>
        public IQueryable<BuildingInfo> BaseAllNotDeleted()
        {
            #region 远程调用
            // The whole list is fetched and then wrapped with AsQueryable, so any filtering the
            // caller adds runs in memory. A null list would make AsQueryable throw
            // ArgumentNullException.
            return Request<List<BuildingInfo>>("BaseAllNotDeleted").AsQueryable();
            #endregion
        }

        /// <summary>
        /// 从EAS抓取所有小区信息到建筑表
        /// </summary>
        public void AutoPushBuildings()
        {
            #region 远程调用
            // Sends no arguments and reads no result, so the caller gets nothing back from this
            // call.
            Request("AutoPushBuildings");
            #endregion
        }

        /// <summary>
        /// 物理删除建筑
        /// </summary>
        public void BuildingDelete(List<Guid> ids)
        {
            #region 远程调用
            // The id list itself is the payload. An empty list is still sent, because nothing here
            // checks its count.
            Request("BuildingDelete", ids);
            #endregion
        }

        /// <summary>
        /// 获取小区列表
        /// </summary>
        public List<DicItem> GetVillageList()
        {
            #region 远程调用
            return Request<List<DicItem>>("GetVillageList");
            #endregion
        }

        /// <summary>
        /// 获取建筑类型
        /// </summary>
        public List<DicItem> GetBuildingType(string key)
        {
            #region 远程调用
            // key is placed after key= as given. A null key becomes an empty value.
            return Request<List<DicItem>>(String.Format("GetBuildingType?key={0}", key));
            #endregion
        }

        /// <summary>
        /// 查询数据（模糊查）
        /// </summary>
        public DataGrid<BuildingInfoModel> GetDataSource(BuildingInfoModel model, QueryParameters paging)
        {
            #region 远程调用
            // The model and the paging are sent together as one anonymous object with the
            // properties model and paging.
            return Request<DataGrid<BuildingInfoModel>>("GetDataSource", new
            {
                model = model,
                paging = paging
            });
            #endregion
        }

        /// <summary>
        /// 根据ID查找（修改时用）
        /// </summary>
        public BuildingInfo GetBuildingInfoById(Guid id)
        {
            #region 远程调用
            // The Guid is written after id= in its default hyphenated form.
            return Request<BuildingInfo>(String.Format("GetBuildingInfoById?id={0}", id));
            #endregion
        }

        /// <summary>
        /// 通过小区编号查找小区信息
        /// </summary>
        /// <param name="villageNo">小区编号</param>
        public Village GetVillageByNo(string villageNo)
        {
            #region 远程调用

            // The village number is written as given after villageNo=.
            return Request<Village>(String.Format("GetVillageByNo?villageNo={0}", villageNo));
            #endregion
        }

        /// <summary>
        /// 检查是否有新增或编辑时，编号冲突
        /// </summary>
        public bool CheckBuildingNo(VerifyBuildingModel model)
        {
            #region 远程调用

            // The whole VerifyBuildingModel is the payload, so the check sees every field the
            // caller set on it.
            return Request<bool>("CheckBuildingNo", model);
            #endregion
        }

        /// <summary>
        /// 检查是否有新增或编辑时，名称冲突
        /// </summary>
        public bool CheckBuildingName(VerifyBuildingModel model)
        {
            #region 远程调用

            // Shares its model type with CheckBuildingNo and differs only in the action name.
            return Request<bool>("CheckBuildingName", model);
            #endregion
        }

        /// <summary>
        /// 通过名称查找类型信息
        /// </summary>
        public SysDicItem GetBuildingTypeByName(string name)
        {
            #region 远程调用

            // The name is written raw after name=, and the result is a SysDicItem rather than a
            // DicItem.
            return Request<SysDicItem>(String.Format("GetBuildingTypeByName?name={0}", name));
            #endregion
        }

        /// <summary>
        /// 通过小区Id查找建筑列表
        /// </summary>
        public List<DicItem> GetBuildsByVillageId(Guid id)
        {
            #region 远程调用

            // Looks up by village Guid but returns DicItem entries rather than BuildingInfo
            // entities.
            return Request<List<DicItem>>(String.Format("GetBuildsByVillageId?id={0}", id));
            #endregion
        }

        public List<BuildingInfoModel> GetDataSourceByIQueryable(BuildingInfoModel model)
        {
            #region 远程调用

            // Unlike GetDataSource, no paging object goes with the model, and the whole result
            // comes back as a plain list.
            return Request<List<BuildingInfoModel>>("GetDataSourceByIQueryable", model);
            #endregion
        }

        /// <summary>
        /// 获取开启了的小区列表
        /// </summary>
        public List<DicItem> GetEnabledVillageList()
        {
            #region 远程调用
            // Needs no arguments; it differs from GetVillageList only in the action name.
            return Request<List<DicItem>>("GetEnabledVillageList");
            #endregion
        }

        public IQueryable<BuildingInfo> AllNotDeletedForPos()
        {
            // Uses the same list-then-AsQueryable shape as BaseAllNotDeleted, under its own action
            // name, so filters added later also run in memory.
            return this.Request<List<BuildingInfo>>("AllNotDeletedForPos").AsQueryable();
        }
    }
}
