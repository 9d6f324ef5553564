using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Model.DataBase;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
  /// <summary>
  /// Repository contract for the owner-to-house relation. Delete removes links by their own ids,
  /// while DeleteByHouseIds removes every link of the given houses, for use when houses themselves
  /// are deleted. GetOwnerIds returns nullable ids, so callers must handle null entries.
  /// CheckOwnerHouse accepts a list of owners so that a whole batch of owners can be tested for
  /// linked houses before deletion.
  /// </summary>
  public  interface IOwnerHouseBusiness : ICommonRepository<OwnerHouse>
    {
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="ids"></param>
        void Delete(List<Guid> ids);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="houseIds"></param>
        void DeleteByHouseIds(List<Guid> houseIds);
        /// <summary>
        /// 获取数据（分页等）
        /// </summary>
        /// <param name="ownerId">实体主键</param>
        /// <param name="paging">分页（可为空）</param>
        /// <returns></returns>
        DataGrid<HouseInfoModel> GetDataSource(Guid ownerId, QueryParameters paging);
        /// <summary>
        /// 根据房屋查业主ID
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        List<Guid?> GetOwnerIds(Guid houseId); 
        /// <summary>
        /// 业主关联的房屋数量
        /// </summary>
        /// <param name="ownerId"></param>
        /// <returns></returns>
        int GetCountByOwner(Guid ownerId);
        /// <summary>
        /// 以房屋ID获取业主
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        Owner GetOwnerNameByHouseId(Guid houseId); 
        /// <summary>
        /// 检查是否有关联房屋
        /// </summary>
        /// <param name="owners"></param>
        /// <returns></returns>
        bool CheckOwnerHouse(List<Guid> owners); 

        /// <summary>
        /// 查询业主的房屋列表
        /// </summary>
        /// <param name="model">业主房屋关系实体对象</param>
        /// <param name="paging">组件内置分页实体</param>
        /// <returns>分页列表对象</returns>
        DataGrid<OwnerHouseRelationModel> GetOwnerHouseDataSource(OwnerHouseRelationModel model, QueryParameters paging);
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        List<OwnerHouseRelationModel> GetOwnerHouseExportDataSource(OwnerHouseRelationModel model);
    }
}
