using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.DataBase;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// 类名：IHouseChargeItemInfoBusiness
    /// 描述：HouseChargeItemInfo的业务契约
    /// </summary>
    public interface IHouseChargeItemInfoBusiness : ICommonRepository<HouseChargeItemInfo>
    {
        /// <summary>
        /// Deletes house charge items by Id list. The name is shared with any Delete members of the
        /// common repository, and the List&lt;Guid&gt; parameter picks this one.
        /// </summary>
        void Delete(List<Guid> ids);

        /// <summary>
        /// House charge items as DicItem pairs for one house.
        /// </summary>
        List<DicItem> GetHouseChargeItems(Guid houseId);
        /// <summary>
        /// Same key and return shape as GetHouseChargeItems, under a different member name.
        /// </summary>
        List<DicItem> GetHouseChargeItemsByType(Guid houseId);
        /// <summary>
        /// Another house-keyed DicItem list. Callers must choose among these by name, as the
        /// signatures match.
        /// </summary>
        List<DicItem> GetHouseChargeItemsByHouseId(Guid houseId);

        /// <summary>
        /// House charge items for bank collection, keyed by house Id.
        /// </summary>
        List<DicItem> GetHouseChargeItemsBankCollection(Guid houseId);


        /// <summary>
        /// 根据房屋信息获取房屋收费项目
        /// </summary>
        /// <param name="VillageNo"></param>
        /// <param name="BuildNo"></param>
        /// <param name="HouseNo"></param>
        /// <param name="Item"></param>
        /// <param name="Stad"></param>
        /// <returns></returns>
        List<HouseChargeItemInfo> GetHouseChargeItemInfo(string VillageNo, string BuildNo, string HouseNo, string Item, string Stad);

        /// <summary>
        /// 根据房屋ID获取当前周期至结束时间
        /// </summary>
        /// <param name="houseId"></param>
        /// <param name="itemId"></param>
        /// <returns></returns>
        HouseChargeItemInfo GetHouseChargeItem(Guid houseId, Guid? itemId);


        /// <summary>
        /// 根据房屋收费项ID获取周期至结束时间
        /// </summary>
        /// <param name="houseItemId"></param>
        /// <returns></returns>
        HouseChargItemDateModel GetCurrentCycDate(Guid houseItemId);

        /// <summary>
        /// 根据房屋收费项ID获取周期至结束时间
        /// </summary>
        /// <param name="houseItemId"></param>
        /// <returns></returns>
        HouseChargItemDateModel GetPastCycDate(Guid houseItemId);
    }
}
