using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    /// <summary>
    /// 小区周期设置接口
    /// </summary>
    public interface IVillageCostPeriodBusiness : ICommonRepository<VillageCostPeriod>
    {
        /// <summary>
        /// 根据小区得到小区的起始现在时间
        /// </summary>
        /// <param name="villageId"></param>
        /// <returns>yyyy-mm---yyyy-mm</returns>
        string GetCurrentCostPeriodByVillageId(Guid villageId);
        
        /// <summary>
        /// 根据楼栋id获取起始时间
        /// </summary>
        /// <param name="buildingId"></param>
        /// <returns></returns>
        string GetCurrentCostPeriodByBuildingId(Guid buildingId);
        
        /// <summary>
        /// 根据房屋得到小区的起始现在时间
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns>yyyy-mm---yyyy-mm</returns>
        string GetCurrentCostPeriodByHouseId(Guid houseId);
        /// <summary>
        /// Overload with no filter model. Callers that pass a CostPeriodModel bind to the next
        /// overload, so a null model argument needs a cast to pick one.
        /// </summary>
        DataGrid<CostPeriodModel> GetCostPeriodModels(QueryParameters paging);

        /// <summary>
        /// Filtered overload of the paged cost-period list. It shares its name and return type with
        /// the unfiltered one, so the two differ only by the model parameter.
        /// </summary>
        DataGrid<CostPeriodModel> GetCostPeriodModels(CostPeriodModel model, QueryParameters paging);
        /// <summary>
        /// 小区历史列表结果集
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<CostPeriodModel> CostPeriodHistory(CostPeriodModel model, QueryParameters paging);
        
        /// <summary>
        /// 批量小区结转
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        bool CheckOutVillage(List<Guid> ids);

        /// <summary>
        /// 小区列表
        /// </summary>
        /// <returns></returns>
        List<Guid> GetVillageId();
        
        /// <summary>
        /// 所有服务年份
        /// </summary>
        /// <returns></returns>
        List<DicItem> GetServiceYears();
        /// <summary>
        /// 根据小区id获取周期
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        List<DicItem> GetCostPeriodsByVillageId(Guid id);
    }
}
