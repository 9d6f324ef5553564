// Stand-in for the business server (not available): the rules of the base data and system settings dialogs (communities,
// house owners, meters and their charge items, bank collection agreements, financial subjects, data initialisation, print
// templates, organisations), written from their callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace FeeApi
{
    static partial class Rules
    {
        /// <summary>The items of the dictionary with this key, in their order.</summary>
        static JArray DicItemsOf(string key)
        {
            var dic = Rows("SysDic").FirstOrDefault(d => Same(d["Key"], key));
            return new JArray(Rows("SysDicItem").Where(i => dic != null && Same(i["DicId"], dic["ID"])).OrderBy(i => (int?)i["Index"] ?? 0));
        }

        /// <summary>Saves the posted record into the table (not the controller's) and answers it.</summary>
        static JToken SaveInto(string table, Call c)
        {
            return Store.Save(table, (JObject)c.Body);
        }

        /// <summary>Provinces (no parent), or the cities or districts under the region of the ID.</summary>
        static JToken Regions(string parent)
        {
            return new JArray(Rows("Region").Where(r => parent == null ? r["ParentId"] == null || r["ParentId"].Type == JTokenType.Null : Same(r["ParentId"], parent)));
        }

        /// <summary>The current owners of the house (?houseInfoId=).</summary>
        static IEnumerable<JObject> HouseOwners(Call c)
        {
            return Rows("OwnerHouse").Where(o => Same(o["HouseId"], c.Query["houseInfoId"]) && ((int?)o["IsGo"] ?? 0) == 0);
        }

        /// <summary>
        /// Owners of the community whose number, name, ID number and phone hold the asked texts, less the current owners of the
        /// house when one is given (the ones that can still be added to it), paged, each with the house numbers it holds.
        /// </summary>
        static JToken OwnersToAdd(Call c)
        {
            var m = QueryModel(c);
            string village = Given(m["VillageId"]), house = Given(m["HouseId"]);
            var held = Rows("OwnerHouse").Where(o => ((int?)o["IsGo"] ?? 0) == 0).ToList();
            var rows = Rows("Owner").Where(o => (village == null || Same(o["VillageId"], village)) && Holds(o["OwnerNo"], m["OwnerNo"]) && Holds(o["OwnerName"], m["OwnerName"])
                    && Holds(o["CredentialsNo"], m["CredentialsNo"]) && Holds(o["OwnerTelNo"], m["OwnerTelNo"]) && (house == null || !held.Any(h => Same(h["OwnerId"], o["ID"]) && Same(h["HouseId"], house))))
                .Select(o => new JObject(o) { ["House"] = string.Join(",", held.Where(h => Same(h["OwnerId"], o["ID"])).Select(h => ById("HouseInfo", h["HouseId"])?["HouseNo"])) });
            return Store.Grid(rows.ToList(), Store.Paging(c));
        }

        /// <summary>Parking spaces of the community (VillageId of the posted space), paged, with the community's name.</summary>
        static JToken ParkingGrid(Call c)
        {
            string village = Given(c.Field("model")?["VillageId"]);
            var rows = Rows("Parking").Where(p => village == null || Same(p["VillageId"], village)).Select(p => new JObject(p) { ["VillageName"] = ById("Village", p["VillageId"])?["VillageName"] });
            return Store.Grid(rows.ToList(), Store.Paging(c));
        }

        /// <summary>Meters (paged) with their community, type and state as texts.</summary>
        static JToken MeterGrid(Call c)
        {
            var rows = Rows("InstrumentInfo").Select(i => new JObject
            {
                ["ID"] = i["ID"], ["VillageName"] = ById("Village", i["VillageId"])?["VillageName"], ["InstNumber"] = i["InstNo"], ["InstType"] = ById("SysDicItem", i["InstType"])?["Name"],
                ["InstState"] = (int?)i["InstState"] == 1 ? "启用" : "禁用", ["InstStates"] = i["InstState"], ["Remark"] = i["Remark"]
            });
            return Store.Grid(rows.ToList(), Store.Paging(c));
        }

        /// <summary>The charge items of the meter (?instId=), paged, with the item's and the standard's names.</summary>
        static JToken MeterItems(Call c)
        {
            var rows = Rows("InstChargeItem").Where(x => Same(x["InstId"], c.Query["instId"])).Select(x =>
            {
                JObject item = ById("ChargItem", x["ItemId"]), standard = ById("ChargStandard", x["StandardId"]);
                return new JObject
                {
                    ["ID"] = x["ID"], ["ItemId"] = x["ItemId"], ["StandId"] = x["StandardId"], ["InsId"] = x["InstId"], ["ChargeStartDate"] = x["ChargStartDate"],
                    ["ChargeItemNo"] = item?["ItemCode"], ["ChargeItemName"] = item?["ItemName"], ["ChargStandardName"] = standard?["StandardName"], ["ChargeType"] = standard?["ChargeType"], ["Status"] = "启用"
                };
            });
            return Store.Grid(rows.ToList(), Store.Paging(c));
        }

        /// <summary>
        /// The dates of a charge item that starts on the posted day under the standard (?standardId=): its first cycle runs from
        /// that day for the standard's number of months (days, years), and is to be paid within it.
        /// </summary>
        static JToken ChargeDates(Call c)
        {
            var standard = ById("ChargStandard", c.Query["standardId"]);
            if (standard == null || c.Body == null)
                return null;
            DateTime start = ((DateTime)c.Body).Date, end;
            int cycle = Math.Max(1, (int?)standard["ChargeCycle"] ?? 1);
            string unit = (string)standard["ChargeCycleUnit"] ?? "月";
            end = (unit == "日" || unit == "天" ? start.AddDays(cycle) : unit == "年" ? start.AddYears(cycle) : start.AddMonths(cycle)).AddDays(-1);
            return new JObject { ["CalculationDate"] = start, ["CycleStartDate"] = start, ["CycleEndDate"] = end, ["ShouldPayStartDate"] = start, ["ShouldPayEndDate"] = end };
        }

        /// <summary>The agreement's charge items (?id=) become the posted IDs.</summary>
        static JToken SetAgreementItems(Call c)
        {
            var agreement = ById("CollectionAgreement", c.Query["id"]);
            if (agreement == null)
                throw new Refusal("托收协议不存在！");
            agreement["ItemIds"] = c.Body as JArray ?? new JArray();
            return null;
        }

        /// <summary>Takes an uploaded initialisation file (multipart) for the community (?_villageId=) and kind (?_class=) and keeps
        /// it among the records (Upload); the answer names it.</summary>
        static JToken TakeUpload(Call c)
        {
            var form = c.Body as JObject;
            string text = form == null ? c.Body?.ToString() ?? "" : string.Join("\n", form.Properties().Select(p => p.Name + "=" + (string)p.Value)), name = Regex.Match(text, "filename=\"?([^\";\\r\\n]+)").Groups[1].Value;
            if (name == "")
                throw new Refusal("没有收到上传的文件！");
            var village = ById("Village", c.Query["_villageId"]);
            Store.Save("Upload", new JObject { ["VillageId"] = c.Query["_villageId"], ["Class"] = c.Query["_class"], ["FileName"] = name, ["DealProcess"] = c.Query["dealProcess"] != "false" });
            return string.Format("{0}：已收到文件 {1}（类别 {2}），等待处理。", village?["VillageName"] ?? "未指定社区", name, c.Query["_class"]);
        }

        /// <summary>Saves the template (printInfo) and makes its field positions (list) the PrintXYInfo records of it.</summary>
        static JToken SaveTemplate(Call c)
        {
            var info = Store.Save("PrintInfo", (JObject)c.Field("printInfo"));
            Store.Table("PrintXYInfo").RemoveAll(x => Same(x["PrintId"], info["ID"]));
            foreach (var xy in (c.Field("list") as JArray ?? new JArray()).OfType<JObject>())
            {
                xy["PrintId"] = info["ID"];
                xy.Remove("ID");
                Store.Save("PrintXYInfo", xy);
            }
            return info;
        }

        /// <summary>True when an organisation under the one of the ID (?id=, at any depth) is a management office.</summary>
        static JToken HasOfficeUnder(Call c)
        {
            var office = DicItemsOf("OrgType").FirstOrDefault(i => Same(i["Name"], "管理处"));
            var under = new List<JObject>();
            for (var next = Rows("SysOrg").Where(o => Same(o["ParentId"], c.Query["id"])).ToList(); next.Count > 0; next = Rows("SysOrg").Where(o => next.Any(p => Same(o["ParentId"], p["ID"])) && !under.Contains(o)).ToList())
                under.AddRange(next);
            return office != null && under.Any(o => Same(o["OrgTypeId"], office["ID"]));
        }
    }
}
