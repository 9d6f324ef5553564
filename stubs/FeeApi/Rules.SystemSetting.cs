// Stand-in for the business server (not available): the system settings' queries, written from their callers.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace FeeApi
{
    static partial class Rules
    {
        /// <summary>The query's model (posted beside the paging), or an empty one.</summary>
        static JObject QueryModel(Call c)
        {
            return (c.Body as JObject)?.GetValue("model", StringComparison.OrdinalIgnoreCase) as JObject ?? new JObject();
        }

        /// <summary>True when nothing is asked, else when the value holds the asked text.</summary>
        static bool Holds(JToken value, JToken asked)
        {
            string a = asked == null || asked.Type == JTokenType.Null ? "" : asked.ToString();
            return a == "" || (value != null && value.ToString().IndexOf(a, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>Dictionary items of the chosen dictionary (none or Guid.Empty: every one) whose key and name hold the asked texts,
        /// paged, each with its dictionary's name and its state as text.</summary>
        static JToken DicItemGrid(Call c)
        {
            var m = QueryModel(c);
            var dic = m["DicId"];
            bool anyDic = dic == null || dic.Type == JTokenType.Null || Same(dic, Guid.Empty);
            var rows = Rows("SysDicItem").Where(i => (anyDic || Same(i["DicId"], m["DicId"])) && Holds(i["Key"], m["Key"]) && Holds(i["Name"], m["Name"]))
                .Select(i => new JObject(i) { ["SysDicName"] = Rows("SysDic").FirstOrDefault(d => Same(d["ID"], i["DicId"]))?["Name"], ["IsUsing"] = (bool?)i["IsEnabled"] == true ? "启用" : "禁用" });
            return Store.Grid(rows.ToList(), Store.Paging(c));
        }

        /// <summary>Log records whose type, operator and description hold the asked texts, operated from the start day to the end day
        /// (each when given), newest first, paged.</summary>
        static JToken LogGrid(Call c)
        {
            var m = QueryModel(c);
            DateTime from, to;
            bool hasFrom = DateTime.TryParse((string)m["startTime"], out from), hasTo = DateTime.TryParse((string)m["endTime"], out to);
            var rows = Rows("SysLog").Where(l => Holds(l["OperationType"], m["OperationType"]) && Holds(l["Operator"], m["Operator"]) && Holds(l["Description"], m["Description"])
                && (!hasFrom || (DateTime?)l["OperateTime"] >= from.Date) && (!hasTo || (DateTime?)l["OperateTime"] < to.Date.AddDays(1)));
            return Store.Grid(rows.OrderByDescending(l => (DateTime?)l["OperateTime"]).ToList(), Store.Paging(c));
        }
    }
}
