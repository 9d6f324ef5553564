/*
 * Reads village cost periods from a remote service through the inherited Request helper. It covers
 * the current period by village, building or house, paged period listings and history, a check
 * over a list of villages, and lists of village ids, service years and periods. Ids travel in the
 * action's query string, while paging, filters and id lists go in the body. The current-period
 * lookups return the period as a plain string.
 */
using System;
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using Newtonsoft.Json;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using arvato.WebFrame.Infrastructure;
using arvato.WebFrame.Infrastructure.Unity;

namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    /// <summary>
    /// 小区计费周期数据访问类
    /// </summary>
    [Regist(Type = typeof(IVillageCostPeriodBusiness))]
    public class VillageCostPeriodBusiness : CommonRepository<VillageCostPeriod>, IVillageCostPeriodBusiness
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public VillageCostPeriodBusiness() : base() { this.ClassName = "VillageCostPeriodBusiness"; }

        #region 根据小区编号获取当前计费周期

        public string GetCurrentCostPeriodByVillageId(Guid villageId)
        {
            // The Guid goes under the query key villageId, and the return is whatever string
            // Request yields.
            return Request<string>(string.Format("GetCurrentCostPeriodByVillageId?villageId={0}", villageId));
        }
        #endregion
        #region 根据楼栋编号获取当前计费周期
        public string GetCurrentCostPeriodByBuildingId(Guid buildingId)
        {
            // Same shape as the village lookup, with the key buildingId.
            return Request<string>(string.Format("GetCurrentCostPeriodByBuildingId?buildingId={0}", buildingId));
        }
        #endregion
        #region 根据房屋编号获取当前计费周期
        public string GetCurrentCostPeriodByHouseId(Guid houseId)
        {
            // Same shape as the village lookup, with the key houseId.
            return Request<string>(string.Format("GetCurrentCostPeriodByHouseId?houseId={0}", houseId));
        }
        #endregion

        #region 计费周期查询
        /// <summary>
        /// 小区周期查询
        /// </summary>
        /// <param name="paging">分页参数</param>
        public DataGrid<CostPeriodModel> GetCostPeriodModels(QueryParameters paging)
        {
            // Here paging is the bare body, unlike the overload below, which wraps it together
            // with a model.
            return Request<DataGrid<CostPeriodModel>>("GetCostPeriodModels", paging);
        }


        /// <summary>
        ///  小区周期查询方法
        /// </summary>
        /// <param name="paging">分页参数</param>
        public DataGrid<CostPeriodModel> GetCostPeriodModels(CostPeriodModel model, QueryParameters paging)
        {
            // This overload calls the GetCostPeriod action, not GetCostPeriodModels, so the two
            // overloads reach different actions.
            return Request<DataGrid<CostPeriodModel>>("GetCostPeriod", new { model, paging });
        }

        /// <summary>
        ///  小区周期查询历史方法
        /// </summary>
        /// <param name="paging">分页参数</param>
        public DataGrid<CostPeriodModel> CostPeriodHistory(CostPeriodModel model, QueryParameters paging)
        {
            // The body shape matches the GetCostPeriod call; only the action differs.
            return Request<DataGrid<CostPeriodModel>>("CostPeriodHistory", new { model, paging });
        }
        #endregion

        public bool CheckOutVillage(List<Guid> ids)
        {
            // The id list is the body, and a single bool comes back for the whole list.
            return Request<bool>("CheckOutVillage", ids);
        }

        public List<Guid> GetVillageId()
        {
            // Sends neither a body nor query arguments.
            return Request<List<Guid>>("GetVillageId");
        }

        public List<DicItem> GetServiceYears()
        {
            // Returns the DicItem entries as Request yields them, with no arguments sent.
            return Request<List<DicItem>>("GetServiceYears");
        }

        public List<DicItem> GetCostPeriodsByVillageId(Guid id)
        {
            // Concatenation gives the same text string.Format would: GetCostPeriodsByVillageId?id=
            // followed by the hyphenated Guid.
            return Request<List<DicItem>>("GetCostPeriodsByVillageId?id=" + id);
        }
    }

}
