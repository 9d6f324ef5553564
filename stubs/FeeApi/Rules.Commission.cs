// Stand-in for the business server (not available): the commission rules, written from the commission screens and dialogs.
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.Enums;
using Newtonsoft.Json.Linq;

namespace FeeApi
{
    static partial class Rules
    {
        /// <summary>The charge items used for the given EnumUsedFor name (all when none is given).</summary>
        static JToken ChargItemsFor(Call c)
        {
            var usedFor = c.Query["usedFor"];
            var items = Rows("ChargItem");
            if (!string.IsNullOrEmpty(usedFor))
            {
                int value = (int)Enum.Parse(typeof(EnumUsedFor), usedFor, true);
                items = items.Where(x => (int?)x["UsedFor"] == value);
            }
            return new JArray(items.Select(x => new JObject { ["ID"] = x["ID"], ["Name"] = x["Name"] }));
        }

        /// <summary>One receivable per month of ChargesEntryListModel ("01".."12" -> amount) for the village, item and year.</summary>
        static JToken CreateReceivables(Call c)
        {
            var village = Rows("Village").FirstOrDefault(x => Same(x["ID"], c.Field("villageId")));
            var item = Rows("ChargItem").FirstOrDefault(x => Same(x["ID"], c.Field("itemId")));
            var months = c.Field("chargesEntryList") as JObject;
            if (village == null || item == null || months == null || !months.HasValues)
                throw new Refusal("应收信息不完整！");
            int year = (int)c.Field("year");
            foreach (var month in months.Properties())
            {
                var start = new DateTime(year, int.Parse(month.Name), 1);
                string period = start.ToString("yyyy-MM");
                Store.Save("CommissionReceivable", new JObject
                {
                    ["GcFlag"] = false, ["CreatedUser"] = UserName(c),
                    ["VillageId"] = village["ID"], ["VillageName"] = village["Name"], ["ItemId"] = item["ID"], ["ItemName"] = item["Name"],
                    ["Year"] = year, ["Month"] = month.Name, ["CostPeriod"] = period, ["StartCostPeriod"] = period, ["EndCostPeriod"] = period,
                    ["Receivable"] = month.Value, ["AdjustFee"] = 0m, ["AdjustingFee"] = 0m, ["PayedFee"] = 0m, ["UnPayFee"] = month.Value,
                    ["IsClean"] = false, ["IsAdjust"] = false, ["StartDate"] = start, ["EndDate"] = start.AddMonths(1).AddDays(-1)
                });
            }
            return true;
        }

        /// <summary>The village's receivables not yet paid off, as a grid.</summary>
        static JToken Bill(Call c)
        {
            return Store.Grid(Rows("CommissionReceivable").Where(x => Same(x["VillageId"], c.Body) && (decimal)x["UnPayFee"] > 0).ToList(), null);
        }

        /// <summary>A pending adjustment of a receivable, with the receivable's village, item and periods.</summary>
        static JToken CreateAdjustment(Call c)
        {
            var r = Receivable(c.Field("ReceivableId"));
            Store.Save("CommissionAdjustment", new JObject
            {
                ["GcFlag"] = false, ["CreatedUser"] = UserName(c),
                ["ReceivableId"] = r["ID"], ["VillageId"] = r["VillageId"], ["VillageName"] = r["VillageName"], ["ItemId"] = r["ItemId"], ["ItemName"] = r["ItemName"],
                ["RecCostPeriod"] = PeriodRange(r), ["Receivable"] = r["Receivable"], ["AdjustMode"] = c.Field("AdjustMode"), ["AdjustmentValue"] = c.Field("AdjustmentValue"),
                ["AdjustmentTime"] = DateTime.Now, ["CostPeriod"] = DateTime.Now.ToString("yyyy-MM"), ["AdjustmentPerson"] = UserName(c), ["Remark"] = c.Field("Remark"),
                ["ReviewStatus"] = (int)EnumReviewStatus.Pending, ["ReviewStatusText"] = "待审核", ["ReviewPerson"] = "", ["PassCostPeriod"] = ""
            });
            Recount(r);
            return true;
        }

        /// <summary>The listed pending adjustments become passed (counted in the receivable) or refused.</summary>
        static JToken ReviewAdjustments(Call c)
        {
            bool pass = (bool)c.Field("isPass");
            var ids = c.Field("ids").Select(x => (string)x).ToList();
            foreach (var a in Rows("CommissionAdjustment").Where(x => ids.Any(id => Same(x["ID"], id)) && (int)x["ReviewStatus"] == (int)EnumReviewStatus.Pending).ToList())
            {
                a["ReviewStatus"] = (int)(pass ? EnumReviewStatus.Passed : EnumReviewStatus.Refuse);
                a["ReviewStatusText"] = pass ? "通过" : "拒绝";
                a["ReviewPerson"] = UserName(c);
                a["PassTime"] = DateTime.Now;
                a["PassCostPeriod"] = pass ? DateTime.Now.ToString("yyyy-MM") : "";
                Program.Log((pass ? "passed" : "refused") + " CommissionAdjustment " + a["ID"]);
                Recount(Receivable(a["ReceivableId"]));
            }
            return true;
        }

        /// <summary>Each debit pays its receivable: one payment record each, by the payer and method given.</summary>
        static JToken Pay(Call c)
        {
            var debit = (c.Field("debit") as JArray ?? new JArray()).Select(x => new { r = Receivable(x["Id"]), fee = (decimal)x["PaymentFee"] }).ToList();
            if (debit.Count == 0)
                throw new Refusal("请选择缴费的应收！");
            var method = Rows("SysDicItem").FirstOrDefault(x => Same(x["ID"], c.Field("paymentMethod")));
            foreach (var d in debit)
            {
                if (d.fee <= 0 || d.fee > (decimal)d.r["UnPayFee"])
                    throw new Refusal(d.r["ItemName"] + " " + d.r["CostPeriod"] + " 缴款金额需大于零且不超过未付金额！");
            }
            foreach (var d in debit)
            {
                Store.Save("CommissionPayment", new JObject
                {
                    ["GcFlag"] = false, ["CreatedUser"] = UserName(c),
                    ["ReceivableId"] = d.r["ID"], ["VillageId"] = d.r["VillageId"], ["VillageName"] = d.r["VillageName"], ["ItemId"] = d.r["ItemId"], ["ItemName"] = d.r["ItemName"],
                    ["RecCostPeriod"] = PeriodRange(d.r), ["StartTime"] = d.r["StartDate"], ["EndTime"] = d.r["EndDate"], ["Payment"] = d.fee,
                    ["PaymentMethod"] = c.Field("paymentMethod"), ["PaymentMethodName"] = method?["Name"], ["Payer"] = c.Field("payer"), ["Payee"] = UserName(c),
                    ["Remark"] = c.Field("remark"), ["PayDate"] = DateTime.Now, ["CostPeriod"] = DateTime.Now.ToString("yyyy-MM"),
                    ["StartCostPeriod"] = d.r["StartCostPeriod"], ["EndCostPeriod"] = d.r["EndCostPeriod"]
                });
                Recount(d.r);
            }
            return true;
        }

        /// <summary>Logical delete of adjustments or payments (a posted list of IDs); their receivables are counted again.</summary>
        static Func<Call, JToken> DeleteCounted(string name)
        {
            return c =>
            {
                var ids = (c.Body as JArray ?? new JArray()).Select(x => (string)x).ToList();
                foreach (var row in Rows(name).Where(x => ids.Any(id => Same(x["ID"], id))).ToList())
                {
                    row["GcFlag"] = true;
                    Program.Log("deleted " + name + " " + row["ID"]);
                    Recount(Receivable(row["ReceivableId"]));
                }
                return true;
            };
        }

        static JObject Receivable(JToken id)
        {
            var r = Rows("CommissionReceivable").FirstOrDefault(x => Same(x["ID"], id));
            if (r == null)
                throw new Refusal("应收记录不存在！");
            return r;
        }

        static string PeriodRange(JObject r)
        {
            return (string)r["StartCostPeriod"] == (string)r["EndCostPeriod"] ? (string)r["CostPeriod"] : r["StartCostPeriod"] + "~" + r["EndCostPeriod"];
        }

        static string UserName(Call c)
        {
            return (string)User(c.Account)?["Name"] ?? c.Account;
        }

        /// <summary>The receivable's amounts from its passed and pending adjustments and its payments.</summary>
        static void Recount(JObject r)
        {
            var adjustments = Rows("CommissionAdjustment").Where(x => Same(x["ReceivableId"], r["ID"])).ToList();
            decimal passed = adjustments.Where(x => (int)x["ReviewStatus"] == (int)EnumReviewStatus.Passed).Sum(x => (decimal?)x["AdjustmentValue"] ?? 0);
            decimal pending = adjustments.Where(x => (int)x["ReviewStatus"] == (int)EnumReviewStatus.Pending).Sum(x => (decimal?)x["AdjustmentValue"] ?? 0);
            decimal paid = Rows("CommissionPayment").Where(x => Same(x["ReceivableId"], r["ID"])).Sum(x => (decimal?)x["Payment"] ?? 0);
            decimal unpaid = (decimal)r["Receivable"] + passed - paid;
            r["AdjustFee"] = passed;
            r["AdjustingFee"] = pending;
            r["PayedFee"] = paid;
            r["UnPayFee"] = unpaid;
            r["IsClean"] = unpaid <= 0;
            r["IsAdjust"] = adjustments.Any(x => (int)x["ReviewStatus"] == (int)EnumReviewStatus.Passed);
        }
    }
}
