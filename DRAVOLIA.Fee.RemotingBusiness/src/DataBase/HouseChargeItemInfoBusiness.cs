/*
 * Forwards queries about a house's charge items to the inherited Request call. Each method builds
 * an action name, adds its ids or strings as query parameters, and returns what Request yields as
 * the declared list or object type. Delete is the only method here that sends a body, which is its
 * id list. ClassName, set in the constructor, is the only state the class writes, so no call
 * depends on an earlier one.
 */
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using System;
using System.Collections.Generic;
using System.Web;

namespace DRAVOLIA.Fee.RemotingBusiness.DataBase
{
    [RegistAttribute(Type = typeof(IHouseChargeItemInfoBusiness))]
    public class HouseChargeItemInfoBusiness : CommonRepository<HouseChargeItemInfo>, IHouseChargeItemInfoBusiness
    {
        public HouseChargeItemInfoBusiness()
        {
            this.ClassName = "HouseChargeItemInfoBusiness";
        }

        public List<DicItem> GetHouseChargeItems(Guid houseId)
        {
            // string.Format writes the Guid in its hyphenated form, e.g.
            // "GetHouseChargeItems?houseId=3f2504e0-4f89-11d3-9a0c-0305e82c3301"; the other
            // single-id lookups below build their actions the same way.
            return this.Request<List<DicItem>>(string.Format("GetHouseChargeItems?houseId={0}", houseId));
        }

        public void Delete(List<Guid> ids)
        {
            this.Request("Delete", ids);
        }

        /// <summary>
        /// 根据收费项类型获取收费项
        /// </summary>
        public List<DicItem> GetHouseChargeItemsByType(Guid houseId)
        {
            return this.Request<List<DicItem>>(string.Format("GetHouseChargeItemsByType?houseId={0}", houseId));
        }

        /// <summary>
        /// 根据房屋Id 获取银行代收的收费项
        /// </summary>
        public List<DicItem> GetHouseChargeItemsBankCollection(Guid houseId)
        {
            return this.Request<List<DicItem>>(string.Format("GetHouseChargeItemsBankCollection?houseId={0}", houseId));
        }

        /// <summary>
        /// All five values are escaped and placed into the query. A null argument becomes an empty
        /// value, e.g. "BuildNo=&amp;HouseNo=".
        /// </summary>
        public List<HouseChargeItemInfo> GetHouseChargeItemInfo(string VillageNo, string BuildNo, string HouseNo, string Item, string Stad)
        {
            // All five parameters are strings, so only argument order at the call site ties each
            // value to its query name; swapping two still compiles.
            return this.Request<List<HouseChargeItemInfo>>(string.Format("GetHouseChargeItemInfo?VillageNo={0}&BuildNo={1}&HouseNo={2}&Item={3}&Stad={4}", HttpUtility.UrlEncode(VillageNo), HttpUtility.UrlEncode(BuildNo), HttpUtility.UrlEncode(HouseNo), HttpUtility.UrlEncode(Item), HttpUtility.UrlEncode(Stad)));
        }

        public HouseChargeItemInfo GetHouseChargeItem(Guid houseId, Guid? itemId)
        {
            // A null itemId is boxed as null and string.Format writes it as nothing, so the action
            // ends in "&itemId=" with no value rather than an all-zero Guid.
            return this.Request<HouseChargeItemInfo>(string.Format("GetHouseChargeItem?houseId={0}&itemId={1}", houseId, itemId));
        }

        public List<DicItem> GetHouseChargeItemsByHouseId(Guid houseId)
        {
            return this.Request<List<DicItem>>(string.Format("GetHouseChargeItemsByHouseId?houseId={0}",houseId));
        }

        public HouseChargItemDateModel GetCurrentCycDate(Guid houseItemId)
        {
            return this.Request<HouseChargItemDateModel>(string.Format("GetCurrentCycDate?houseItemId={0}", houseItemId));
        }

        public HouseChargItemDateModel GetPastCycDate(Guid houseItemId)
        {
            return this.Request<HouseChargItemDateModel>(string.Format("GetPastCycDate?houseItemId={0}", houseItemId));
        }
    }
}
