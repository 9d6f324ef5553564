/*
 * Maps temporary charge operations onto actions of a remote service through the inherited Request
 * helper. These cover paged listings, refund statistics and export, lookups by house or item name,
 * an existence check, deletion, and creation of temporary charges from several house-adjustment
 * sources. Lookups with scalar arguments build the action's query string with string.Format, while
 * models travel as the body. Each create method returns the TempChargeInfo that Request yields.
 * The IQueryable lookups wrap an already fetched list, so later query operators run in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Data;
using Newtonsoft.Json;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using arvato.WebFrame.Infrastructure.Unity;
using System.Data;
using DRAVOLIA.Fee.Entity.DataBase;


namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    /// <summary>
    /// 临时收费管理信息数据访问类
    /// </summary>
    [Regist(Type = typeof(ITempChargeBusiness))]
    public class TempChargeBusiness : CommonRepository<TempChargeInfo>, ITempChargeBusiness
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TempChargeBusiness()
            : base()
        {
            // Sets the inherited ClassName before any Request call in this class can run.
            this.ClassName = "TempChargeBusiness";
        }

        public DataGrid<TempChargeInfoModel> GetDataSource(TempChargeInfoModel model, QueryParameters paging)
        {
            // The model and paging go in the body as the properties model and paging.
            return Request<DataGrid<TempChargeInfoModel>>("GetDataSource", new { model, paging });

        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="model">TempChargeInfo 查询条件</param>
        /// <param name="paging">DataGrid控件分页信息</param>
        public DataGrid<TempChargeInfoModel> GetDataSourceTab(TempChargeInfoModel model, QueryParameters paging)
        {
            // Sends the same body as GetDataSource; in this code the two differ only by action
            // name.
            return Request<DataGrid<TempChargeInfoModel>>("GetDataSourceTab", new { model, paging });

        }

        /// <summary>
        /// 退款统计分页查询
        /// </summary>
        /// <param name="model">退款统计的查询实体</param>
        /// <param name="paging">分页参数</param>
        /// <returns>退款统计数据条目</returns>
        public DataGrid<RefundInfoModel> GetDataSourceR(RefundInfoModel model, QueryParameters paging)
        {
            // Uses the same action name and body shape as the refund statistics query in
            // RefundHistoryBusiness.
            return Request<DataGrid<RefundInfoModel>>("GetDataSourceR", new { model, paging });
        }

        #region 退款统计导出

        /// <summary>
        /// 导出退款统计结果
        /// </summary>
        public DataSet GetExportDataSourceR(RefundInfoModel model)
        {
            // Sends the model bare as the body and returns the full DataSet, with no paging.
            return Request<DataSet>("GetExportDataSourceR", model);
        }
        #endregion

        /// <summary>
        /// 通过小区编号、楼栋编号、房屋编号查询房屋
        /// </summary>
        /// <returns>HouseInfo实体</returns>
        public IQueryable<HouseInfo> GetHouseBy(string VillageNo, string BuildingNo, string HouseNo)
        {
            // string.Format inserts all three numbers as given and writes a null argument as an
            // empty value. For example, VillageNo V1 with a null BuildingNo yields
            // VillageNo=V1&BuildingNo=& in the text.
            return Request<List<HouseInfo>>(string.Format("GetHouseBy?VillageNo={0}&BuildingNo={1}&HouseNo={2}", VillageNo, BuildingNo, HouseNo)).AsQueryable();
        }

        /// <summary>
        /// 通过临时收费费项名称查询临时收费项
        /// </summary>
        public IQueryable<ChargItem> CheckTempChargeItem(string ItemName)
        {
            // The result is an in-memory list wrapped as IQueryable, so a caller testing for an
            // existing item checks whether it has any element.
            return Request<List<ChargItem>>(string.Format("CheckTempChargeItem?ItemName={0}", ItemName)).AsQueryable();
        }

        /// <summary>
        /// 通过房屋ID、费项名称、临时收费时间检查是否已存在临时收费信息
        /// </summary>
        /// <returns>TempChargeInfo实体</returns>
        public IQueryable<TempChargeInfo> CheckTempChargeExist(Guid houseId, string itemName, DateTime chargeTime)
        {
            // chargeTime is formatted with the current culture's default date-and-time pattern, so
            // the full timestamp, not just the date, is in the query string.
            return Request<List<TempChargeInfo>>(string.Format("CheckTempChargeExist?houseId={0}&itemName={1}&chargeTime={2}", houseId, itemName, chargeTime)).AsQueryable();
        }

        /// <summary>
        /// 根据临时收费项名称查临时收费项
        /// </summary>
        public IQueryable<ChargItem> GetChargItemByItemName(string itemName)
        {
            // Same query shape as CheckTempChargeItem, but it calls a different action and uses
            // the key itemName instead of ItemName.
            return Request<List<ChargItem>>(string.Format("GetChargItemByItemName?itemName={0}", itemName)).AsQueryable();
        }

        /// <summary>
        /// 根据查询条件得到临时收费信息明细表
        /// </summary>
        /// <returns>导出Excel结果集</returns>
        public List<TempChargeInfoModel> GetExportDataSource(TempChargeInfoModel tempChargeInfoModel)
        {
            // Returns a plain list rather than a paged grid, with the filter model as the body.
            return Request<List<TempChargeInfoModel>>("GetExportDataSource", tempChargeInfoModel);
        }


        /// <summary>
        /// 根据Id查询临时收费数据
        /// </summary>
        /// <returns>TempChargeInfoModel</returns>
        public TempChargeInfoModel GetTempChargeInfoModelById(Guid id)
        {
            // The Guid is written in its default hyphenated form under the key id.
            return Request<TempChargeInfoModel>(string.Format("GetTempChargeInfoModelById?id={0}", id));
        }

        /// <summary>
        /// 根据主键集合删除数据
        /// </summary>
        /// <param name="ids">主键集合</param>
        public void DeleteByIds(List<Guid> ids)
        {
            // The id list is the body and nothing comes back, so this overload gives the caller no
            // result for each id.
            Request("DeleteByIds", ids);
        }

        /// <summary>
        /// 根据主键及计费周期删除数据
        /// </summary>
        /// <param name="ids">主键与计费周期Id集合</param>
        public KeyValuePair<bool, List<string>> DeleteByIds(Dictionary<Guid, Guid> ids)
        {
            // The action name DeleteByIdsByCostPeriod differs from the method name. The
            // Guid-to-Guid dictionary is the body, and the reply is a success flag paired with a
            // list of strings.
            return Request<KeyValuePair<bool, List<string>>>("DeleteByIdsByCostPeriod", ids);
        }

        /// <summary>
        /// 从房屋调整的临时收费创建临时收费信息
        /// </summary>
        public TempChargeInfo CreateTempChargeInfoFromTempCharge(TempChargeInfoFromAbjustTempCharge tempChargeFromAbjustTempChargeModel)
        {
            // Like the other create methods, the source model is sent bare and the TempChargeInfo
            // produced by the call is returned.
            return Request<TempChargeInfo>("CreateTempChargeInfoFromTempCharge", tempChargeFromAbjustTempChargeModel);
        }

        /// <summary>
        /// 从房屋调整的物业专项维修基金创建临时收费信息
        /// </summary>
        public TempChargeInfo CreateTempChargeInfoFromForegiftInfo(TempChargeInfoFromAbjustForegiftInfo tempChargeFromAbjustForegiftInfoModel)
        {
            // Same shape as CreateTempChargeInfoFromTempCharge, with a foregift source model as
            // the body.
            return Request<TempChargeInfo>("CreateTempChargeInfoFromForegiftInfo", tempChargeFromAbjustForegiftInfoModel);
        }

        /// <summary>
        /// 从房屋调整的预缴费信息创建临时收费信息
        /// </summary>
        public TempChargeInfo CreateTempChargeInfoFromPrepayInInfo(TempChargeInfoFromAbjustPrepayInfo tempChargeInfoFromAbjustPrepayInfo)
        {
            // The action name matches the method name, not the model type name.
            return Request<TempChargeInfo>("CreateTempChargeInfoFromPrepayInInfo", tempChargeInfoFromAbjustPrepayInfo);
        }


        /// <summary>
        /// 创建从调账点单的缴费记录创建的临时收费
        /// </summary>
        public TempChargeInfo CreateTempChargeInfoFromPaymentHistroy(TempChargeInfoFromAbjustPaymentHistory tempChargeInfoFromAbjustPaymentHistory)
        {
            // The source model is the whole body, as in the other three create methods.
            return Request<TempChargeInfo>("CreateTempChargeInfoFromPaymentHistroy", tempChargeInfoFromAbjustPaymentHistory);

        }
    }

}
