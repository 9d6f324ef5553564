// Stand-in for the business server (not available): the report queries' rules, written from the report screens' calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace FeeApi
{
    static partial class Rules
    {
        /// <summary>
        /// The stored report rows matching the request: a posted value matches the row field named so or ending so
        /// (YearMonth -> StatYearMonth), a posted list of IDs the field it names (ItemIDArray, itemIds -> ChargeItemID),
        /// an org the rows of that org and the orgs under it; empty values and fields the rows lack select nothing.
        /// </summary>
        static JToken Report(Call c, string table)
        {
            var rows = Rows(table).ToList();
            var names = rows.SelectMany(r => r.Properties().Select(p => p.Name)).Distinct().ToList();
            var posted = ((c.Body as JObject)?.Properties().Select(p => new KeyValuePair<string, JToken>(p.Name, p.Value)) ?? new KeyValuePair<string, JToken>[0])
                .Concat(c.Query.AllKeys.Where(k => k != null).Select(k => new KeyValuePair<string, JToken>(k, c.Query[k])));
            foreach (var f in posted)
            {
                var ids = f.Value as JArray;
                string key = ids != null ? Regex.Replace(f.Key, "(IDArray|Ids)$", "ID", RegexOptions.IgnoreCase) : f.Key;
                string field = names.FirstOrDefault(n => n.Equals(key, StringComparison.OrdinalIgnoreCase)) ?? names.FirstOrDefault(n => n.EndsWith(key, StringComparison.OrdinalIgnoreCase));
                if (ids != null)
                {
                    if (field != null)
                        rows = rows.Where(r => ids.Any(id => Same(r[field], id))).ToList();
                }
                else if (f.Value.Type == JTokenType.Date || Regex.IsMatch(f.Value.ToString(), "^(|0|false|00000000-0000-0000-0000-000000000000)$", RegexOptions.IgnoreCase))
                    continue;
                else if (Regex.IsMatch(f.Key, "^OrgId$", RegexOptions.IgnoreCase))
                {
                    var orgs = Rows("SysOrg").Where(o => ((string)o["Path"] ?? "").Contains(f.Value.ToString())).Select(o => o["ID"]).ToList();
                    rows = rows.Where(r => orgs.Any(o => Same(o, r[field ?? "OrgID"]))).ToList();
                }
                else if (field != null)
                    rows = rows.Where(r => Same(r[field], f.Value)).ToList();
            }
            return new JArray(rows);
        }

        /// <summary>A community's deposit summary rows, with the names of their community and deposit item.</summary>
        static JToken VillageForegifts(Call c)
        {
            return new JArray(Report(c, "VillagForegiftSummary").Select(r => new JObject((JObject)r)
                { ["VillageName"] = Name("Village", r["VillageID"], "VillageName"), ["ItemName"] = Name("ChargItem", r["ChargeItemID"], "ItemName") }));
        }

        /// <summary>
        /// A community's deposit summary of a period counted again from its deposits (ForegiftInfo), one row per deposit item in place of
        /// the period's rows: received, the deposits taken up to the period (CostPeriod); returned, those of them refunded up to it
        /// (ReturnValue in ReturnCostPeriod). So the balance, received less returned, is the last period's balance carried over plus
        /// the period's deposits less its refunds.
        /// </summary>
        static JToken CountVillageForegifts(Call c)
        {
            string village = (string)c.Field("VillageID"), period = (string)c.Field("CostPeriod");
            Func<JObject, string, bool> byPeriod = (f, field) => Text(f, field) != null && string.CompareOrdinal(Text(f, field), period) <= 0;
            Store.Table("VillagForegiftSummary").RemoveAll(r => Same(r["VillageID"], village) && Same(r["CostPeriod"], period));
            foreach (var item in Rows("ForegiftInfo").Where(f => Same(f["VillageId"], village) && byPeriod(f, "CostPeriod")).GroupBy(f => Text(f, "ItemId")))
                Store.Save("VillagForegiftSummary", new JObject { ["VillageID"] = village, ["ChargeItemID"] = item.Key, ["CostPeriod"] = period, ["IsSnapshot"] = false,
                    ["CompletedTime"] = DateTime.Now, ["ReceiveForegiftFee"] = item.Sum(f => (decimal?)f["ForegiftValue"] ?? 0),
                    ["ReturnForegiftFee"] = item.Where(f => (bool?)f["ReturnStatus"] == true && byPeriod(f, "ReturnCostPeriod")).Sum(f => (decimal?)f["ReturnValue"] ?? 0) });
            return true;
        }

        /// <summary>The cost periods of the villages as items: ID, the period as Name, the current one IsUsing.</summary>
        static JToken Periods(IEnumerable<JToken> villageIds)
        {
            return new JArray(Rows("VillageCostPeriod").Where(p => villageIds.Any(v => Same(p["VillageID"], v))).OrderByDescending(p => (string)p["CostPeriod"])
                .Select(p => new JObject { ["ID"] = p["ID"], ["Name"] = p["CostPeriod"], ["IsUsing"] = p["IsCurrentPeriod"] }));
        }

        /// <summary>The live state of a village's period: its summary and detail rows.</summary>
        static JToken CurrentState(Call c)
        {
            return new JObject { ["PaymentSummaryList"] = Report(c, "PaymentSummary"), ["PaymentDetailList"] = Report(c, "PaymentDetail") };
        }

        /// <summary>The months of the stored age and collection reports, newest first: Name yyyyMM, Key its first day.</summary>
        static JToken ReportMonths(Call c)
        {
            var months = new[] { "AgeGroup", "AgeGroupM", "AgeGroupF", "AgeVillage", "ChargeCollectGroup" }.SelectMany(Rows).Select(r => (string)r["StatYearMonth"])
                .Where(m => m != null && Regex.IsMatch(m, "^\\d{6}$")).Distinct().OrderByDescending(m => m);
            return new JArray(months.Select(m => new JObject { ["ID"] = "00000000-0000-0000-0000-000000" + m, ["Name"] = m, ["Key"] = m.Substring(0, 4) + "-" + m.Substring(4) + "-01" }));
        }

        /// <summary>Charge items as items (ID, Name, the code as Key); deposits only: those whose category is the Deposit one.</summary>
        static JToken ChargeItems(bool deposits)
        {
            var deposit = Rows("SysDicItem").Where(d => (string)d["Key"] == "Deposit").Select(d => d["ID"]).ToList();
            return new JArray(Rows("ChargItem").Where(i => !deposits || deposit.Any(d => Same(d, i["ChargeCategory"])))
                .Select(i => new JObject { ["ID"] = i["ID"], ["Name"] = i["ItemName"], ["Key"] = i["ItemCode"] }));
        }

        /// <summary>The org of the path and those under it (a path is its orgs' IDs, each followed by '+', which a query string reads as a space).</summary>
        static JToken OrgsByPath(Call c)
        {
            string path = (c.Query["Path"] ?? "").Replace(' ', '+');
            return new JArray(Rows("SysOrg").Where(o => ((string)o["Path"] ?? "").StartsWith(path)));
        }
    }
}
