// Stand-in for the business server (not available): the rules the program's start rests on, written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace FeeApi
{
    static class Rules
    {
        static readonly Dictionary<string, Func<Call, JToken>> All = new Dictionary<string, Func<Call, JToken>>(StringComparer.OrdinalIgnoreCase)
        {
            ["SysOfflineMember/GetMemberInfo"] = MemberInfo,
            ["SysUser/CorrectIP"] = c => Rows("SysOfflineMember").Any(m => Same(m["MemberCode"], c.Query["orgCode"]) && Same(m["OffLineSFYApiWeb"], c.Query["ip"])),
            ["SysUser/Login"] = Login,
            ["SysUser/LoginByMdmApi"] = Login,
            ["SysUser/ServerTime"] = c => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
            ["SysUser/ServiceTime"] = c => DateTime.Now,
            ["SysUser/IsPhoneBound"] = c => Rows("SysUser").Any(u => Same(u["Mobile"], c.Query["phoneNumber"]) && (bool?)u["PhoneNumberConfirmed"] == true),
            ["SysUser/MdmSendCaptchaSMS"] = SendCode,
            ["SysUser/CheckCaptchaSMS"] = CheckCode,
            ["SysUser/ChangeMyPassword"] = ChangePassword,
            ["SysUser/SwitchSysorg"] = SwitchOrg,
            ["StandardSetting/CreateLists"] = StandardSettings,
            ["StandardSetting/GetDataSource"] = StandardTargets,
            ["CommissionReceivable/CreatedReceivable"] = CommissionReceivables,
            ["CommissionPayment/CreateCommissionPayment"] = CommissionPayments,
            ["CommissionAdjustment/CreatedAdjustmentInfo"] = CommissionAdjustment,
            ["CommissionAdjustment/ReviewAdjustment"] = CommissionReview,
            ["*/GetDicItemsByKey"] = DicItems,
            ["*/GetDicItemListByKey"] = DicItems,
            ["*/GetDicItemTreeListByKey"] = DicItems,
        };

        public static bool Try(Call c, out JToken data)
        {
            Func<Call, JToken> rule;
            data = null;
            if (!All.TryGetValue(c.Controller + "/" + c.Action, out rule) && !All.TryGetValue("*/" + c.Action, out rule))
                return false;
            data = rule(c);
            return true;
        }

        static IEnumerable<JObject> Rows(string name)
        {
            return Store.Table(name).Where(x => !Store.Deleted(x));
        }

        static bool Same(JToken a, JToken b)
        {
            return a != null && b != null && a.Type != JTokenType.Null && a.ToString().Equals(b.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The user of the request's Basic account (the user's Mobile), or of the given login name and password.</summary>
        public static JObject User(string account, string password = null)
        {
            return Rows("SysUser").FirstOrDefault(u => (Same(u["Mobile"], account) || Same(u["LoginName"], account)) && (password == null || Same(u["Password"], password)));
        }

        /// <summary>Member code and offline key must match a stored member; the answer names the API and push addresses.</summary>
        static JToken MemberInfo(Call c)
        {
            var m = Rows("SysOfflineMember").FirstOrDefault(x => Same(x["MemberCode"], c.Query["memberCode"]) && (string)x["OffLineKey"] == c.Query["offLineKey"]);
            if (m == null)
                throw new Refusal("序列码不匹配");
            return new JObject { ["MemberCode"] = m["MemberCode"], ["OffLineKey"] = m["OffLineKey"], ["OffLineSFYApiWeb"] = m["OffLineSFYApiWeb"], ["OffLineSignalRServer"] = m["OffLineSignalRServer"] };
        }

        /// <summary>Login name (or mobile) and MD5 password must match a stored user.</summary>
        static JToken Login(Call c)
        {
            var u = User((string)c.Body?["LoginName"], (string)c.Body?["Password"] ?? "");
            if (u == null)
                throw new Refusal("用户名或密码错误！");
            u["LastLoginTime"] = DateTime.Now;
            return u;
        }

        /// <summary>The code is kept among the records (UserCaptcha) and written to the log instead of being sent.</summary>
        static JToken SendCode(Call c)
        {
            string phone = (string)c.Field("PhoneNum"), code = new Random().Next(100000, 1000000).ToString();
            var row = Store.Save("UserCaptcha", new JObject { ["CaptchaId"] = Guid.NewGuid().ToString(), ["Phone"] = phone, ["Captcha"] = code });
            Program.Log("SMS to " + phone + ": verification code " + code);
            return row["CaptchaId"];
        }

        /// <summary>The last code sent for this id and phone, within 5 minutes, confirms the phone of the current user.</summary>
        static JToken CheckCode(Call c)
        {
            var sent = Rows("UserCaptcha").LastOrDefault(x => Same(x["CaptchaId"], c.Field("CaptchaId")) && Same(x["Phone"], c.Field("Phone")));
            if (sent == null || !Same(sent["Captcha"], c.Field("Captcha")))
                return new JObject { ["result"] = false, ["resMsg"] = "验证码错误！" };
            if ((DateTime)sent["CreatedTime"] < DateTime.Now.AddMinutes(-5))
                return new JObject { ["result"] = false, ["resMsg"] = "验证码已过期，请重新获取！" };
            Store.Table("UserCaptcha").Remove(sent);
            var u = User(c.Account);
            if (u != null)
            {
                u["Mobile"] = sent["Phone"];
                u["PhoneNumberConfirmed"] = true;
            }
            return new JObject { ["result"] = true, ["resMsg"] = "" };
        }

        static JToken ChangePassword(Call c)
        {
            var u = User(c.Account);
            if (u == null || !Same(u["Password"], c.Query["oldPassword"]) || string.IsNullOrEmpty(c.Query["newPassword"]))
                return false;
            u["Password"] = c.Query["newPassword"];
            Program.Log("password changed for " + u["LoginName"]);
            return true;
        }

        /// <summary>The user's current management office becomes one of the offices bound to the user (SysUserSysOrg); null when not.</summary>
        static JToken SwitchOrg(Call c)
        {
            var u = Rows("SysUser").FirstOrDefault(x => Same(x["ID"], c.Body?["ID"]));
            var org = Rows("SysOrg").FirstOrDefault(x => Same(x["ID"], c.Body?["CurUseOrgId"]));
            if (u == null || org == null || !Rows("SysUserSysOrg").Any(x => Same(x["SysUserId"], u["ID"]) && Same(x["SysOrgId"], org["ID"])))
                return null;
            u["CurUseOrgId"] = org["ID"];
            u["CurUseOrgName"] = org["Name"];
            return u;
        }

        /// <summary>The items of the dictionary (SysDic) with the key, in their order.</summary>
        static JToken DicItems(Call c)
        {
            var dic = Rows("SysDic").FirstOrDefault(d => Same(d["Key"], c.Query["key"]));
            return new JArray(Rows("SysDicItem").Where(i => dic != null && Same(i["DicId"], dic["ID"])).OrderBy(i => (int?)i["Index"]));
        }

        static bool Empty(JToken t)
        {
            return t == null || t.Type == JTokenType.Null || t.ToString() == "" || t.ToString() == Guid.Empty.ToString();
        }

        /// <summary>The communities, buildings or houses (state 0/1/2) a batch charge standard can be set on, filtered by community, building, floor and living state.</summary>
        static JToken StandardTargets(Call c)
        {
            var b = (JObject)c.Body;
            int state = (int?)b["state"] ?? 0;
            var rows = new List<JObject>();
            foreach (var v in Rows("Village").Where(v => Empty(b["villageId"]) || Same(v["ID"], b["villageId"])))
            {
                var village = new JObject { ["VillageId"] = v["ID"], ["VillageName"] = v["VillageName"] };
                if (state == 0)
                    rows.Add(village);
                foreach (var bd in Rows("BuildingInfo").Where(x => state > 0 && Same(x["VillageId"], v["ID"]) && (Empty(b["buildId"]) || Same(x["ID"], b["buildId"]))))
                {
                    var building = new JObject(village) { ["BuildId"] = bd["ID"], ["BuildName"] = bd["BuildingName"] };
                    if (state == 1)
                        rows.Add(building);
                    rows.AddRange(Rows("HouseInfo").Where(h => state == 2 && Same(h["BuildingId"], bd["ID"]) && (Empty(b["floor"]) || Same(h["HouseFloor"], b["floor"])) && (Empty(b["stateId"]) || Same(h["HouseLivingState"], b["stateId"])))
                        .Select(h => new JObject(building) { ["HouseId"] = h["ID"], ["HouseNo"] = h["HouseNo"] }));
                }
            }
            return Store.Grid(rows, Store.Paging(c));
        }

        static JObject Find(string table, JToken id)
        {
            return Rows(table).FirstOrDefault(x => Same(Store.Id(x), id)) ?? new JObject();
        }

        static void Add(JObject row, string field, decimal value)
        {
            row[field] = ((decimal?)row[field] ?? 0) + value;
        }

        /// <summary>One commission receivable per month of chargesEntryList ({"01": amount, ...}) of the year, community and item.</summary>
        static JToken CommissionReceivables(Call c)
        {
            var b = (JObject)c.Body;
            foreach (var month in ((JObject)b["chargesEntryList"]).Properties())
            {
                var start = new DateTime((int)b["year"], int.Parse(month.Name), 1);
                string period = start.ToString("yyyy-MM");
                Store.Save("CommissionReceivable", new JObject
                {
                    ["VillageId"] = b["villageId"], ["VillageName"] = Find("Village", b["villageId"])["VillageName"], ["ItemId"] = b["itemId"], ["ItemName"] = Find("ChargItem", b["itemId"])["ItemName"],
                    ["Year"] = b["year"], ["Month"] = month.Name, ["CostPeriod"] = period, ["StartCostPeriod"] = period, ["EndCostPeriod"] = period, ["StartDate"] = start, ["EndDate"] = start.AddMonths(1).AddDays(-1),
                    ["Receivable"] = month.Value, ["AdjustFee"] = 0m, ["AdjustingFee"] = 0m, ["PayedFee"] = 0m, ["UnPayFee"] = month.Value, ["IsClean"] = false, ["IsAdjust"] = false
                });
            }
            return true;
        }

        /// <summary>A payment per debit {Id: receivable, PaymentFee}; the receivable's paid and unpaid fees follow.</summary>
        static JToken CommissionPayments(Call c)
        {
            var b = (JObject)c.Body;
            foreach (var debit in b["debit"])
            {
                var r = Find("CommissionReceivable", debit["Id"]);
                decimal fee = (decimal)debit["PaymentFee"];
                Add(r, "PayedFee", fee);
                Add(r, "UnPayFee", -fee);
                r["IsClean"] = (decimal)r["UnPayFee"] <= 0;
                Store.Save("CommissionPayment", new JObject
                {
                    ["ReceivableId"] = debit["Id"], ["VillageId"] = r["VillageId"], ["VillageName"] = r["VillageName"], ["ItemId"] = r["ItemId"], ["ItemName"] = r["ItemName"],
                    ["RecCostPeriod"] = r["CostPeriod"], ["StartTime"] = r["StartDate"], ["EndTime"] = r["EndDate"], ["Payment"] = fee, ["PaymentMethod"] = b["paymentMethod"],
                    ["PaymentMethodName"] = Find("SysDicItem", b["paymentMethod"])["Name"], ["Payer"] = b["payer"], ["Payee"] = User(c.Account)?["Name"], ["Remark"] = b["remark"],
                    ["PayDate"] = DateTime.Now, ["CostPeriod"] = DateTime.Now.ToString("yyyy-MM")
                });
            }
            return true;
        }

        /// <summary>An adjustment waiting for review; the receivable's fee under adjustment follows.</summary>
        static JToken CommissionAdjustment(Call c)
        {
            var r = Find("CommissionReceivable", c.Body["ReceivableId"]);
            Add(r, "AdjustingFee", (decimal)c.Body["AdjustmentValue"]);
            r["IsAdjust"] = true;
            Store.Save("CommissionAdjustment", new JObject
            {
                ["ReceivableId"] = c.Body["ReceivableId"], ["VillageId"] = r["VillageId"], ["VillageName"] = r["VillageName"], ["ItemId"] = r["ItemId"], ["ItemName"] = r["ItemName"],
                ["RecCostPeriod"] = r["CostPeriod"], ["Receivable"] = r["Receivable"], ["AdjustmentValue"] = c.Body["AdjustmentValue"], ["AdjustMode"] = c.Body["AdjustMode"], ["AdjustmentTime"] = DateTime.Now,
                ["CostPeriod"] = DateTime.Now.ToString("yyyy-MM"), ["AdjustmentPerson"] = User(c.Account)?["Name"], ["Remark"] = c.Body["Remark"], ["ReviewStatus"] = 0, ["ReviewStatusText"] = "待审核"
            });
            return true;
        }

        /// <summary>Pending adjustments pass (the receivable's adjusted and unpaid fees take the value) or are refused.</summary>
        static JToken CommissionReview(Call c)
        {
            bool pass = (bool)c.Body["isPass"];
            foreach (var a in Rows("CommissionAdjustment").Where(x => (int?)x["ReviewStatus"] == 0 && c.Body["ids"].Any(id => Same(Store.Id(x), id))))
            {
                var r = Find("CommissionReceivable", a["ReceivableId"]);
                decimal value = (decimal)a["AdjustmentValue"];
                Add(r, "AdjustingFee", -value);
                if (pass)
                {
                    Add(r, "AdjustFee", value);
                    Add(r, "UnPayFee", value);
                }
                a["ReviewStatus"] = pass ? 1 : 2;
                a["ReviewStatusText"] = pass ? "通过" : "拒绝";
                a["ReviewPerson"] = User(c.Account)?["Name"];
                a["PassTime"] = DateTime.Now;
                a["PassCostPeriod"] = DateTime.Now.ToString("yyyy-MM");
            }
            return true;
        }

        /// <summary>Batch charge standard: one StandardSetting per community/building/house (State 0/1/2), then a push notice as the reply.</summary>
        static JToken StandardSettings(Call c)
        {
            var b = (JObject)c.Body;
            int state = (int)b["State"];
            var targets = state == 0 ? new JArray(b["VillageId"]) : (JArray)b[state == 1 ? "BuildIds" : "HouseIds"] ?? new JArray();
            foreach (var id in targets)
            {
                var row = Rows("StandardSetting").FirstOrDefault(x => Same(x["ParentId"], id) && Same(x["ItemId"], b["ItemId"]))
                    ?? new JObject { ["ParentId"] = id, ["Type"] = state, ["ItemId"] = b["ItemId"] };
                row["StandardId"] = b["StandId"];
                row["ChargStartTime"] = b["StartDate"];
                Store.Save("StandardSetting", row);
            }
            Task.Delay(1000).ContinueWith(t => Push.Send("system", "notice", "收费标准批量设置已完成，共 " + targets.Count + " 项。"));
            return null;
        }
    }
}
