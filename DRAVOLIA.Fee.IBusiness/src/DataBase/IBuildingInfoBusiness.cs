using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model.VerifyRepeat;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// Building contract. Beside building queries, it serves village lookups and dictionary items
    /// such as building types and village lists.
    /// </summary>
    public interface IBuildingInfoBusiness : ICommonRepository<BuildingInfo>
    {
        /// <summary>
        /// 获取楼栋信息
        /// </summary>
        /// <returns></returns>
        IQueryable<BuildingInfo> AllNotDeletedForPos();

        /// <summary>
        /// Deferred IQueryable. Callers compose filters onto it before it runs. The POS variant
        /// above is a separate member with its own query.
        /// </summary>
        IQueryable<BuildingInfo> BaseAllNotDeleted();
        /// <summary>
        /// 获取楼栋信息
        /// </summary>
        /// <returns></returns>
        BuildingInfo GetBuildingInfoById(Guid id);

        /// <summary>
        /// 根据楼栋主键批量删除
        /// </summary>
        /// <param name="ids">楼栋主键组</param>
        void BuildingDelete(List<Guid> ids);

        /// <summary>
        /// 小区名称及编号
        /// </summary>
        /// <returns></returns>
        List<DicItem> GetVillageList();
        /// <summary>
        /// 获取楼栋下拉框列表
        /// </summary>
        /// <param name="key">字典项key：BuildingType</param>
        /// <returns></returns>
        List<DicItem> GetBuildingType(string key);

        /// <summary>
        /// 查询楼栋列表
        /// </summary>
        /// <param name="model">实体条件</param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<BuildingInfoModel> GetDataSource(BuildingInfoModel model, QueryParameters paging);

        /// <summary>
        /// Unpaged counterpart of GetDataSource above. It takes the same filter model and returns a
        /// plain List with no total count.
        /// </summary>
        List<BuildingInfoModel> GetDataSourceByIQueryable(BuildingInfoModel model);
        /// <summary>
        /// 获取小区 通过小区编号
        /// </summary>
        /// <param name="villageNo"></param>
        /// <returns></returns>
        Village GetVillageByNo(string villageNo);
        /// <summary>
        /// 验证个人级智能表编号是否重复
        /// </summary>
        /// <param name="model">VerifyBuilding 对象</param>
        /// <returns></returns>
        bool CheckBuildingNo(VerifyBuildingModel model);
        /// <summary>
        /// 验证个人级智能表编号是否重复
        /// </summary>
        /// <param name="model">VerifyBuilding 对象</param>
        /// <returns></returns>
        bool CheckBuildingName(VerifyBuildingModel model);

        /// <summary>
        /// 获取字典项  通过楼栋名称
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        SysDicItem GetBuildingTypeByName(string name);


        /// <summary>
        /// Buildings of one village as DicItem pairs, suited to dropdown lists. The village is
        /// identified by its Guid.
        /// </summary>
        List<DicItem> GetBuildsByVillageId(Guid id);
        /// <summary>
        /// 获取未作废小区列表
        /// </summary>
        /// <returns></returns>
        List<DicItem> GetEnabledVillageList();
    }
}
