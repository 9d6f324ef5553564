// Stand-in for the business server (not available): the base data rules (batch charge standards), written from their callers.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace FeeApi
{
    static partial class Rules
    {
        /// <summary>The items of the dictionary with the key (?key=), in their order (asked of several controllers).</summary>
        static JToken DicItemsByKey(Call c)
        {
            var dic = Rows("SysDic").FirstOrDefault(d => Same(d["Key"], c.Query["key"]));
            return new JArray(Rows("SysDicItem").Where(i => dic != null && Same(i["DicId"], dic["ID"])).OrderBy(i => (int?)i["Index"] ?? 0));
        }

        /// <summary>The charge items that have a standard in the village (?id=).</summary>
        static JToken ChargItemsOfVillage(Call c)
        {
            var items = Rows("ChargStandard").Where(s => Same(s["VillageId"], c.Query["id"])).Select(s => s["ChargeItemId"]).ToList();
            return new JArray(Rows("ChargItem").Where(i => items.Any(id => Same(i["ID"], id))));
        }

        /// <summary>The buildings of the village whose ID is the body.</summary>
        static JToken BuildingsOfVillage(Call c)
        {
            return new JArray(Rows("BuildingInfo").Where(b => Same(b["VillageId"], c.Body)));
        }

        /// <summary>A filter's value, or null when it is not set (empty or the empty Guid).</summary>
        static string Given(JToken value)
        {
            string text = value == null || value.Type == JTokenType.Null ? "" : value.ToString().Trim();
            return text == "" || text == Guid.Empty.ToString() ? null : text;
        }

        /// <summary>
        /// The rows a charge standard can be set on, paged: villages (state 0), their buildings (1) or their houses (2), narrowed by
        /// the village that is given and, for houses (whose filters the screen shows only then), by building, floor and living state.
        /// </summary>
        static JToken StandardSettingRows(Call c)
        {
            int state = (int?)c.Field("state") ?? 0;
            string village = Given(c.Field("villageId")), build = Given(c.Field("buildId")), floor = Given(c.Field("floor")), living = Given(c.Field("stateId"));
            var villages = Rows("Village").Where(v => village == null || Same(v["ID"], village)).ToList();
            var buildings = Rows("BuildingInfo").Where(b => villages.Any(v => Same(v["ID"], b["VillageId"])) && (state < 2 || build == null || Same(b["ID"], build))).ToList();
            Func<JToken, JToken> villageName = id => villages.First(v => Same(v["ID"], id))["VillageName"];
            Func<JToken, JToken> buildName = id => buildings.First(b => Same(b["ID"], id))["BuildingName"];
            IEnumerable<JObject> rows;
            if (state == 0)
                rows = villages.Select(v => new JObject { ["VillageId"] = v["ID"], ["VillageName"] = v["VillageName"] });
            else if (state == 1)
                rows = buildings.Select(b => new JObject { ["VillageId"] = b["VillageId"], ["BuildId"] = b["ID"], ["VillageName"] = villageName(b["VillageId"]), ["BuildName"] = b["BuildingName"] });
            else
                rows = Rows("HouseInfo").Where(h => buildings.Any(b => Same(b["ID"], h["BuildingId"])) && (floor == null || Same(h["HouseFloor"], floor)) && (living == null || Same(h["HouseLivingState"], living)))
                    .Select(h => new JObject { ["VillageId"] = h["VillageId"], ["BuildId"] = h["BuildingId"], ["HouseId"] = h["ID"], ["VillageName"] = villageName(h["VillageId"]), ["BuildName"] = buildName(h["BuildingId"]), ["HouseNo"] = h["HouseNo"] });
            return Store.Grid(rows.ToList(), Store.Paging(c));
        }

        /// <summary>
        /// Sets the charge item's standard on the houses of the village (State 0), of the buildings (1) or on the houses (2) as their
        /// HouseChargeItemInfo records; a house that already holds the item keeps its standard unless isCover. The outcome is pushed
        /// to the connected clients as a notice.
        /// </summary>
        static JToken SetStandards(Call c)
        {
            int state = (int?)c.Field("State") ?? 0;
            var builds = c.Field("BuildIds") as JArray ?? new JArray();
            var houseIds = c.Field("HouseIds") as JArray ?? new JArray();
            var item = Rows("ChargItem").FirstOrDefault(i => Same(i["ID"], c.Field("ItemId")));
            var standard = Rows("ChargStandard").FirstOrDefault(s => Same(s["ID"], c.Field("StandId")) && item != null && Same(s["ChargeItemId"], item["ID"]));
            if (standard == null)
                throw new Refusal("收费标准不存在！");
            var houses = Rows("HouseInfo").Where(h => state == 0 ? Same(h["VillageId"], c.Field("VillageId")) : state == 1 ? builds.Any(b => Same(h["BuildingId"], b)) : houseIds.Any(id => Same(h["ID"], id))).ToList();
            int set = 0, kept = 0;
            foreach (var house in houses)
            {
                var held = Rows("HouseChargeItemInfo").FirstOrDefault(x => Same(x["HouseId"], house["ID"]) && Same(x["ItemId"], item["ID"]));
                if (held != null && (bool?)c.Field("isCover") != true)
                {
                    kept++;
                    continue;
                }
                Store.Save("HouseChargeItemInfo", new JObject { ["ID"] = held?["ID"], ["HouseId"] = house["ID"], ["VillageId"] = house["VillageId"], ["ItemId"] = item["ID"], ["StandardId"] = standard["ID"], ["ChargStartTime"] = c.Field("StartDate") });
                set++;
            }
            string text = string.Format("收费标准批量设置完成：{0}户房产设置为‘{1}’-》‘{2}’", set, item["Name"], standard["Name"]) + (kept > 0 ? string.Format("，{0}户已有该收费项目，未覆盖。", kept) : "。");
            Push.Send("StandardSetting", "notice", text);
            return null;
        }
    }
}
