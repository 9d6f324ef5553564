/*
 * Client for the management and financial charge summary reports and for the pick lists that feed
 * their filters: provinces, then cities for the chosen provinces, then villages for the chosen
 * cities, plus charge items. Each method forwards an action name, and where needed the query model
 * or id list, to the inherited Request. The two report calls take the same QueryChargeSummaryModel
 * and return the same list type.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Report;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.RemotingBusiness.Report
{
    [Regist(Type = typeof(IManageMentChargeSummaryBusiness))]
    public class ChargeSummaryBusiness : CommonRepository<ManageMentChargeSummary>, IManageMentChargeSummaryBusiness
    {

        public ChargeSummaryBusiness()
        {
            ClassName = "ChargeSummaryBusiness";
        }
        /// <summary>
        /// 系统管理费收缴表
        /// </summary>
        public List<ChargeSummaryModel> GetManageMentList(QueryChargeSummaryModel model)
        {
            #region 远程调用

            // The query model itself is the payload, not wrapped in an anonymous object.
            return Request<List<DRAVOLIA.Fee.Model.Report.ChargeSummaryModel>>("GetManageMentList",model);
            #endregion
        }

        /// <summary>
        /// 获取省份
        /// </summary>
        public List<DicItem> GetProvince()
        {
            #region 远程调用

            return Request<List<DRAVOLIA.Fee.Model.DicItem>>("GetProvince");
            #endregion
        }

        /// <summary>
        /// （根据省份）获取城市
        /// </summary>
        public List<DicItem> GetCityByProvinceIds(List<Guid> ids)
        {
            #region 远程调用

            // The list of province ids is sent directly as the payload. Its result supplies the
            // ids that GetVillageByCityIds expects.
            return Request<List<DRAVOLIA.Fee.Model.DicItem>>("GetCityByProvinceIds", ids);
            #endregion
        }

        /// <summary>
        ///（根据城市）获取小区
        /// </summary>
        public List<DicItem> GetVillageByCityIds(List<Guid> ids)
        {
            #region 远程调用

            // Takes city ids, such as those returned by GetCityByProvinceIds, and sends the list
            // itself as the payload.
            return Request<List<DRAVOLIA.Fee.Model.DicItem>>("GetVillageByCityIds", ids);
            #endregion
        }

        /// <summary>
        /// 获取所有收费项目
        /// </summary>
        public List<DicItem> GetChargeItems()
        {
            #region 远程调用

            return Request<List<DRAVOLIA.Fee.Model.DicItem>>("GetChargeItems");
            #endregion
        }

        /// <summary>
        /// 系统财务收缴表
        /// </summary>
        public List<ChargeSummaryModel> GetFinancialList(QueryChargeSummaryModel model)
        {
            #region 远程调用

            // Differs from GetManageMentList only in the action name.
            return Request<List<DRAVOLIA.Fee.Model.Report.ChargeSummaryModel>>("GetFinancialList",model);
            #endregion
        }
    }
}
