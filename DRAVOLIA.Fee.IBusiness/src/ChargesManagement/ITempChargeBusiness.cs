/*
 * Declares temporary charge services on top of ICommonRepository for TempChargeInfo. It covers
 * paged and exported lists, a refund grid with export, and house and charge item lookups by text
 * keys. It also provides a duplicate check by house, item name and charge time, two kinds of
 * deletion, and creation of a TempChargeInfo from four adjustment sources.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Entity.DataBase;
using System.Linq;
using DRAVOLIA.Fee.Model.Charges;
using System.Data;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface ITempChargeBusiness : ICommonRepository<TempChargeInfo>
    {
        DataGrid<TempChargeInfoModel> GetDataSource(TempChargeInfoModel tempChargeInfoModel, QueryParameters paging);
        DataGrid<TempChargeInfoModel> GetDataSourceTab(TempChargeInfoModel tempChargeInfoModel, QueryParameters paging);
        DataGrid<RefundInfoModel> GetDataSourceR(RefundInfoModel model, QueryParameters paging);
        /// <summary>
        /// Matches houses by village, building and house number strings. An IQueryable is returned,
        /// so callers can refine or count the query before it runs.
        /// </summary>
        IQueryable<HouseInfo> GetHouseBy(string VillageNo, string BuildingNo, string HouseNo);
        IQueryable<ChargItem> CheckTempChargeItem(string ItemName);
        /// <summary>
        /// Returns existing TempChargeInfo rows with the same house, item name and charge time;
        /// callers can test whether any row exists before inserting.
        /// </summary>
        IQueryable<TempChargeInfo> CheckTempChargeExist(Guid houseId, string itemName, DateTime chargeTime);
        IQueryable<ChargItem> GetChargItemByItemName(string itemName);
        List<TempChargeInfoModel> GetExportDataSource(TempChargeInfoModel tempChargeInfoModel);
        TempChargeInfoModel GetTempChargeInfoModelById(Guid id);
        DataSet GetExportDataSourceR(RefundInfoModel model);
        void DeleteByIds(List<Guid> ids);
        /// <summary>
        /// Overload of DeleteByIds that takes Guid pairs and reports a bool plus a list of strings,
        /// while the List&lt;Guid&gt; form returns nothing.
        /// </summary>
        KeyValuePair<bool, List<string>> DeleteByIds(Dictionary<Guid, Guid> ids);
        TempChargeInfo CreateTempChargeInfoFromTempCharge(TempChargeInfoFromAbjustTempCharge tempChargeFromAbjustTempChargeModel);
        TempChargeInfo CreateTempChargeInfoFromForegiftInfo(TempChargeInfoFromAbjustForegiftInfo tempChargeFromAbjustForegiftInfoModel);
        TempChargeInfo CreateTempChargeInfoFromPrepayInInfo(TempChargeInfoFromAbjustPrepayInfo tempChargeInfoFromAbjustPrepayInfo);
        TempChargeInfo CreateTempChargeInfoFromPaymentHistroy(TempChargeInfoFromAbjustPaymentHistory tempChargeInfoFromAbjustPaymentHistory);
    }
}
