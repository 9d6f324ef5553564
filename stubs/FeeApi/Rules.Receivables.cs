// Stand-in for the business server (not available): the receivables rules (income records, temporary charges, corrections,
// receipts), computed from the stored records and the request, written from the program's callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using NPOI.XSSF.UserModel;

namespace FeeApi
{
    static partial class Rules
    {
        /// <summary>A record by its ID.</summary>
        static JObject ById(string table, JToken id)
        {
            return Rows(table).FirstOrDefault(x => Same(Store.Id(x), id));
        }

        static string Text(JObject row, string field)
        {
            return row == null ? null : (string)row.GetValue(field, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The model a list query posts ({"model":..,"paging":..}), or an empty one.</summary>
        static JObject Posted(Call c)
        {
            return (c.Field("model") as JObject) ?? new JObject();
        }

        /// <summary>A filter value of the posted model: null when unset (null, empty, an empty Guid).</summary>
        static string Filter(JObject model, string field)
        {
            var v = (string)model.GetValue(field, StringComparison.OrdinalIgnoreCase);
            return string.IsNullOrWhiteSpace(v) || v == Guid.Empty.ToString() ? null : v;
        }

        static bool Contains(JObject row, string field, string part)
        {
            return part == null || (Text(row, field) ?? "").IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        static bool Is(JObject row, string field, string value)
        {
            return value == null || Same(row.GetValue(field, StringComparison.OrdinalIgnoreCase), value);
        }

        /// <summary>Period names ("202406") compare as text; an unset bound passes.</summary>
        static bool InPeriods(string period, string from, string to)
        {
            return (from == null || string.CompareOrdinal(period ?? "", from) >= 0) && (to == null || string.CompareOrdinal(period ?? "", to) <= 0);
        }

        static bool InDates(JToken date, string from, string to)
        {
            if (date == null || date.Type == JTokenType.Null)
                return from == null && to == null;
            var d = (DateTime)date;
            return (from == null || d >= DateTime.Parse(from, CultureInfo.InvariantCulture).Date) && (to == null || d < DateTime.Parse(to, CultureInfo.InvariantCulture).Date.AddDays(1));
        }

        static string Name(string table, JToken id, string field = "Name")
        {
            return Text(ById(table, id), field);
        }

        /// <summary>The current cost period of a village (the one marked current, else the latest).</summary>
        static string CurrentPeriod(JToken villageId)
        {
            var periods = Rows("VillageCostPeriod").Where(x => Same(x["VillageID"], villageId)).ToList();
            return Text(periods.FirstOrDefault(x => (bool?)x["IsCurrentPeriod"] == true) ?? periods.OrderBy(x => Text(x, "CostPeriod")).LastOrDefault(), "CostPeriod");
        }

        /// <summary>The page of rows asked for, ordered newest first by the given date field.</summary>
        static JToken Page(Call c, IEnumerable<JObject> rows, string dateField)
        {
            return Store.Grid(rows.OrderByDescending(x => (DateTime?)x[dateField] ?? DateTime.MinValue).ToList(), Store.Paging(c));
        }

        // ---- dictionaries, villages, houses ----

        /// <summary>The buildings of a village (?villageId=) as items.</summary>
        static JToken BuildingItems(Call c)
        {
            var village = c.Query["villageId"];
            return new JArray(Rows("BuildingInfo").Where(x => Same(x["VillageId"], village)).Select(x => new JObject { ["ID"] = x["ID"], ["Name"] = x["BuildingName"] }));
        }

        private const string Foregift = "0000000a-0000-0000-0000-000000000205";

        static JToken Items(Func<JObject, bool> which)
        {
            return new JArray(Rows("ChargItem").Where(which).Select(x => new JObject { ["ID"] = x["ID"], ["Key"] = x["ItemCode"], ["Name"] = x["ItemName"] }));
        }

        /// <summary>The temporary charge items (IsTemp, other than deposits) as items.</summary>
        static JToken TempChargeItems(Call c)
        {
            return Items(x => (bool?)x["IsTemp"] == true && !Same(x["ChargeCategory"], Foregift));
        }

        /// <summary>The deposit items as items.</summary>
        static JToken ForegiftItems(Call c)
        {
            return Items(x => Same(x["ChargeCategory"], Foregift));
        }

        /// <summary>The item asked for (itemId) as an item.</summary>
        static JToken ItemById(Call c)
        {
            return Items(x => Same(x["ID"], c.Query["itemId"]));
        }

        /// <summary>The items that can be paid in advance (the periodic ones) as items.</summary>
        static JToken PrepayItems(Call c)
        {
            return Items(x => (bool?)x["IsTemp"] != true);
        }

        /// <summary>A house with the names of its village and building.</summary>
        static JObject HouseModel(JObject house)
        {
            var model = (JObject)house.DeepClone();
            model["VillageName"] = Name("Village", house["VillageId"], "VillageName");
            model["BuildingName"] = Name("BuildingInfo", house["BuildingId"], "BuildingName");
            model["BuildingNo"] = Name("BuildingInfo", house["BuildingId"], "BuildingNo");
            return model;
        }

        /// <summary>Houses of the village asked for (QVillageId), paged.</summary>
        static JToken Houses(Call c)
        {
            var model = Posted(c);
            var rows = Rows("HouseInfo").Where(x => Is(x, "VillageId", Filter(model, "QVillageId")) && Contains(x, "HouseNo", Filter(model, "HouseNo"))).Select(HouseModel);
            return Store.Grid(rows.OrderBy(x => Text(x, "HouseCode")).ToList(), Store.Paging(c));
        }

        /// <summary>"House number,house ID" of a house, or an empty text when there is none.</summary>
        static JToken HouseNo(Call c)
        {
            var house = ById("HouseInfo", c.Query["houseId"]);
            return house == null ? "" : Text(house, "HouseNo") + "," + house["ID"];
        }

        static JToken AllHouseNo(Call c)
        {
            return Text(ById("HouseInfo", c.Query["houseId"]), "HouseNo") ?? "";
        }

        static JToken BuildingOfHouse(Call c)
        {
            return ById("BuildingInfo", ById("HouseInfo", c.Query["houseId"])?["BuildingId"]);
        }

        /// <summary>The management office of the house's village.</summary>
        static JToken OrgOfHouse(Call c)
        {
            var house = ById("HouseInfo", c.Query["houseId"]);
            var link = Rows("SysOrgVillage").FirstOrDefault(x => house != null && Same(x["VillageId"], house["VillageId"]));
            return link == null ? null : ById("SysOrg", link["SysOrgId"]);
        }

        /// <summary>The owner bound to the house (OwnerHouse), else one made of the house's owner name.</summary>
        static JToken OwnerOfHouse(Call c)
        {
            var house = ById("HouseInfo", c.Query["houseId"]);
            var bound = Rows("OwnerHouse").Where(x => Same(x["HouseId"], c.Query["houseId"])).Select(x => ById("Owner", x["OwnerId"])).FirstOrDefault(o => o != null);
            return bound ?? (house == null || string.IsNullOrEmpty(Text(house, "OwnerName")) ? null : new JObject { ["ID"] = Guid.NewGuid(), ["OwnerName"] = house["OwnerName"] });
        }

        static JToken HouseCurrentPeriod(Call c)
        {
            return CurrentPeriod(ById("HouseInfo", c.Query["houseId"])?["VillageId"]) ?? "";
        }

        // ---- income records and their payments ----

        static string PaymentName(JToken id)
        {
            return Name("SysDicItem", id);
        }

        /// <summary>An income record as the list shows it: names, channel and the link text.</summary>
        static JObject IncomeModel(JObject income)
        {
            var model = (JObject)income.DeepClone();
            model["PaymentMethodID"] = income["PaymentMethodID"] ?? income["PaymentMethod"];
            model["PaymentMethod"] = PaymentName(model["PaymentMethodID"]);
            model["Cashier"] = Name("SysUser", income["Cashier"]) ?? income["Cashier"];
            model["Operation"] = "缴费明细";
            return model;
        }

        /// <summary>Income records matching a model: village, building, house, payer, cashier, method, dates, periods, channel.</summary>
        static IEnumerable<JObject> IncomeRows(JObject m)
        {
            return Rows("IncomeInfo").Select(IncomeModel).Where(x => Is(x, "VillageID", Filter(m, "VillageID")) && Is(x, "BuildingID", Filter(m, "BuildingID"))
                && Contains(x, "HouseNO", Filter(m, "HouseNO")) && Contains(x, "Payer", Filter(m, "Payer")) && Contains(x, "Cashier", Filter(m, "Cashier"))
                && Is(x, "PaymentMethodID", Filter(m, "PaymentMethodID")) && Is(x, "DataSource", Filter(m, "DataSource"))
                && InDates(x["AmountDate"], Filter(m, "StartTime"), Filter(m, "EndTime")) && InPeriods(Text(x, "CostPeriod"), Filter(m, "CostPeriod"), Filter(m, "EndCostPeriod")));
        }

        /// <summary>Income records matching the posted model, paged.</summary>
        static JToken Incomes(Call c)
        {
            return Page(c, IncomeRows(Posted(c)), "AmountDate");
        }

        static readonly Dictionary<string, byte[]> ExportFiles = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// All income records matching the posted model (the model itself is the body), newest first, as an .xlsx workbook with the
        /// list's captions and fields; the channel and date as the list shows them. The workbook is kept in memory under the name answered.
        /// </summary>
        static JToken ExportIncomes(Call c)
        {
            string[] captions = { "社区名称", "楼栋名称", "房号", "金额(元)", "支付渠道", "支付方式", "缴费人", "收款人", "收款时间", "费用期间", "备注" };
            string[] fields = { "VilliageNO", "BuildingNO", "HouseNO", "TotalAmount", "PayMentChannel", "PaymentMethod", "Payer", "Cashier", "AmountDate", "CostPeriod", "Remark" };
            string[] channels = { "线下收费", "社商云", "OCRM", "EAS", "线上缴费（APP）", "线上缴费（小程序）" };
            var book = new XSSFWorkbook();
            var sheet = book.CreateSheet("缴费信息");
            var head = sheet.CreateRow(0);
            for (int i = 0; i < captions.Length; i++)
                head.CreateCell(i).SetCellValue(captions[i]);
            foreach (var x in IncomeRows((c.Body as JObject) ?? new JObject()).OrderByDescending(x => (DateTime?)x["AmountDate"] ?? DateTime.MinValue))
            {
                int? source = (int?)x["DataSource"];
                if (source != null)
                    x["PayMentChannel"] = channels.ElementAtOrDefault(source.Value) ?? source.ToString();
                x["AmountDate"] = ((DateTime?)x["AmountDate"])?.ToString("yyyy-MM-dd HH:mm:ss");
                var row = sheet.CreateRow(sheet.LastRowNum + 1);
                for (int i = 0; i < fields.Length; i++)
                {
                    if (x[fields[i]]?.Type == JTokenType.Float || x[fields[i]]?.Type == JTokenType.Integer)
                        row.CreateCell(i).SetCellValue((double)x[fields[i]]);
                    else
                        row.CreateCell(i).SetCellValue((string)x[fields[i]] ?? "");
                }
            }
            string name = "IncomeInfo" + Guid.NewGuid().ToString("N") + ".xlsx";
            var stream = new MemoryStream();
            book.Write(stream);
            lock (ExportFiles)
                ExportFiles[name] = stream.ToArray();
            return name;
        }

        /// <summary>GET /Upload/DownloadExportDataFile?fileName=..: a kept export workbook, or null.</summary>
        public static byte[] ExportFile(string name)
        {
            byte[] file;
            lock (ExportFiles)
                return ExportFiles.TryGetValue(name ?? "", out file) ? file : null;
        }

        static IEnumerable<JObject> PaymentsOf(JToken incomeId)
        {
            return Rows("PaymentHistory").Where(x => Same(x["RealIncomeMainId"], incomeId));
        }

        static JToken PaymentsByReal(Call c)
        {
            return new JArray(PaymentsOf(c.Query["RealID"]));
        }

        /// <summary>The payments of an income record (posted as "model") as detail rows.</summary>
        static JToken PaymentDetails(Call c)
        {
            var income = ById("IncomeInfo", c.Field("model"));
            var rows = PaymentsOf(c.Field("model")).Select(p => new JObject
            {
                ["ID"] = p["ID"], ["FreeId"] = p["ID"], ["VillageID"] = p["VillageId"], ["BuildingID"] = p["BuildingId"], ["HouseID"] = p["HouseId"],
                ["VilliageNO"] = income?["VilliageNO"], ["BuildingNO"] = income?["BuildingNO"], ["HouseNO"] = income?["HouseNO"],
                ["ItemId"] = p["ItemId"], ["Item"] = Name("ChargItem", p["ItemId"], "ItemName"), ["CostAttributeName"] = "账单费用", ["ReceivableNewId"] = p["ReceivableId"],
                ["Payment"] = p["Payment"], ["LateFee"] = p["LateFee"], ["PaymentMethodId"] = p["PaymentMethod"], ["PaymentMethod"] = PaymentName(p["PaymentMethod"]),
                ["Payer"] = p["Payer"], ["BizDate"] = p["BizDate"], ["CostPeriod"] = p["CostPeriod"], ["PaymentChannel"] = "线下收费",
            });
            return Store.Grid(rows.OrderBy(x => Text(x, "CostPeriod")).ToList(), Store.Paging(c));
        }

        /// <summary>Payments of income records as the lines a correction, refund, transfer or deposit picks from (Free_ID is the payment).</summary>
        static JToken IncomeLines(Call c)
        {
            var rows = Rows("PaymentHistory").Select(p =>
            {
                var income = ById("IncomeInfo", p["RealIncomeMainId"]);
                var village = ById("Village", p["VillageId"]);
                return new JObject
                {
                    ["ID"] = p["ID"], ["Free_ID"] = p["ID"], ["PaymentId"] = p["ID"], ["VillageID"] = p["VillageId"], ["VillageCode"] = village?["VillageNo"], ["VillageName"] = village?["VillageName"],
                    ["BuildingID"] = p["BuildingId"], ["BuildingName"] = Name("BuildingInfo", p["BuildingId"], "BuildingName"), ["BuildingNo"] = Name("BuildingInfo", p["BuildingId"], "BuildingNo"),
                    ["HouseID"] = p["HouseId"], ["HouseNo"] = Name("HouseInfo", p["HouseId"], "HouseNo"), ["HouseCode"] = Name("HouseInfo", p["HouseId"], "HouseCode"),
                    ["CostAttributeID"] = "0000000a-0000-0000-0000-000000000901", ["CostAttribute"] = "CostAttribute_15", ["CostAttributeName"] = "账单费用",
                    ["Amt"] = p["Payment"], ["PaymentMethodID"] = p["PaymentMethod"], ["PaymentMethod"] = PaymentName(p["PaymentMethod"]), ["Payer"] = p["Payer"],
                    ["Cashier"] = Name("SysUser", income?["Cashier"]), ["AmountDate"] = income?["AmountDate"], ["CostPeriod"] = p["CostPeriod"], ["PayCostPeriod"] = p["CostPeriod"],
                    ["ItemName"] = Name("ChargItem", p["ItemId"], "ItemName"), ["ItemCode"] = Name("ChargItem", p["ItemId"], "ItemCode"), ["CreatedTime"] = p["CreatedTime"],
                };
            });
            return Page(c, rows, "AmountDate");
        }

        // ---- receipts ----

        static JObject Receipt(JObject house, string item, string period, JToken method, decimal amount, string payer, JToken date, string remark)
        {
            return new JObject
            {
                ["Id"] = Guid.NewGuid(), ["HouseNum"] = Text(house, "HouseNo"), ["OwnerName"] = Text(house, "OwnerName"), ["Payer"] = payer, ["Area"] = house?["BuildingArea"],
                ["Item"] = item, ["Period"] = period, ["PaymentMethod"] = PaymentName(method), ["IncomeAmount"] = amount, ["LateFee"] = 0m, ["SubIncomeAmount"] = amount,
                ["IncomePeriod"] = period, ["Remark"] = remark, ["AmountDate"] = date,
            };
        }

        /// <summary>Receipt lines of an income record: one per payment; the total in capital figures on each line.</summary>
        static JToken IncomeReceipt(Call c)
        {
            var income = ById("IncomeInfo", c.Query["id"]);
            var house = ById("HouseInfo", income?["HouseID"]);
            var lines = PaymentsOf(c.Query["id"]).Select(p => Receipt(house, Name("ChargItem", p["ItemId"], "ItemName"), Text(p, "CostPeriod"), p["PaymentMethod"], (decimal?)p["Payment"] ?? 0, Text(p, "Payer"), income?["AmountDate"], c.Query["remark"])).ToList();
            Total(lines);
            return new JArray(lines);
        }

        static JToken TempChargeReceipt(Call c)
        {
            var charge = ById("TempCharge", c.Query["id"]);
            if (charge == null)
                return new JArray();
            var house = ById("HouseInfo", charge["HouseId"]);
            var lines = new List<JObject> { Receipt(house, Name("ChargItem", charge["ItemId"], "ItemName"), Text(charge, "CostPeriod"), charge["PaymentMode"], (decimal?)charge["ChargeAmount"] ?? 0, Text(charge, "CustomerName"), charge["ChargeTime"], c.Query["remark"]) };
            Total(lines);
            return new JArray(lines);
        }

        static void Total(List<JObject> lines)
        {
            decimal total = lines.Sum(x => (decimal)x["IncomeAmount"]);
            foreach (var line in lines)
                line["IncomeTotal_CN"] = total.ToString("0.00");
        }

        /// <summary>The print record of a business record and type, or null when it was never printed.</summary>
        static JToken Printed(Call c)
        {
            return Rows("PrintMain").FirstOrDefault(x => Same(x["BusinessType"], c.Query["PrintType"]) && Same(x["BusinessKey"], c.Query["BusinessKey"]));
        }

        /// <summary>A first print: the print record with its history line.</summary>
        static JToken CreatePrint(Call c)
        {
            var main = Store.Save("PrintMain", (JObject)c.Field("printMain"));
            var history = (JObject)c.Field("printHistory");
            history["PrintMainID"] = main["ID"];
            Store.Save("PrintHistory", history);
            return null;
        }

        /// <summary>A reprint: one more on the count, and a history line.</summary>
        static JToken UpdatePrint(Call c)
        {
            var main = ById("PrintMain", c.Field("printMainID"));
            if (main == null)
                throw new Refusal("打印记录不存在！");
            main["PrintCount"] = ((int?)main["PrintCount"] ?? 0) + 1;
            var history = (JObject)c.Field("printHistory");
            history["PrintMainID"] = main["ID"];
            history["PrintIndex"] = main["PrintCount"];
            Store.Save("PrintHistory", history);
            return null;
        }

        /// <summary>The template's address under files/ (downloaded from /Upload/DownloadRdlcFileFromSever).</summary>
        static JToken TemplateUrl(Call c)
        {
            return "Rdlc/" + c.Query["rdlcName"] + ".rdlc";
        }

        /// <summary>The next number of a sequence: prefix, date and a counter of LEN digits, kept per prefix and date.</summary>
        static JToken NextNumber(Call c)
        {
            string pat = (string)c.Field("PAT"), date = (string)c.Field("PATDate");
            int len = (int?)c.Field("LEN") ?? 4;
            var seq = Rows("UDF_NOInfo").FirstOrDefault(x => Same(x["PAT"], pat) && Same(x["PATDate"], date))
                ?? Store.Save("UDF_NOInfo", new JObject { ["PAT"] = pat, ["PATDate"] = date, ["SQ"] = 0, ["LEN"] = len });
            seq["SQ"] = (int)seq["SQ"] + 1;
            return pat + date + ((int)seq["SQ"]).ToString().PadLeft(len, '0');
        }

        // ---- temporary charges ----

        /// <summary>A temporary charge as the list shows it: names, texts and the link texts.</summary>
        static JObject TempChargeModel(JObject charge)
        {
            var m = (JObject)charge.DeepClone();
            m["VillageNO"] = Name("Village", charge["VillageId"], "VillageName");
            m["BuildingNO"] = Name("BuildingInfo", charge["BuildingId"], "BuildingName");
            m["HouseNO"] = Name("HouseInfo", charge["HouseId"], "HouseNo");
            m["HouseCode"] = Name("HouseInfo", charge["HouseId"], "HouseCode");
            m["ChargItemId"] = charge["ItemId"];
            m["ChargItem"] = Name("ChargItem", charge["ItemId"], "ItemName");
            m["PaymentModeId"] = charge["PaymentMode"];
            m["PaymentMode"] = PaymentName(charge["PaymentMode"]);
            m["ChargeAmount"] = ((decimal?)charge["ChargeAmount"] ?? 0).ToString("0.00");
            m["ChargeTime"] = charge["ChargeTime"]?.Type == JTokenType.Date ? ((DateTime)charge["ChargeTime"]).ToString("yyyy-MM-dd HH:mm:ss") : (string)charge["ChargeTime"];
            m["ReturnStatus"] = (bool?)charge["ReturnStatus"] == true ? "已退款" : "未退款";
            m["ReturnValue"] = charge["ReturnValue"]?.ToString();
            m["ReturnTime"] = charge["ReturnTime"]?.ToString();
            m["CreateTime"] = charge["CreatedTime"];
            m["OperationEdit"] = "调整";
            m["Operation"] = "调整明细";
            return m;
        }

        /// <summary>Temporary charges matching the posted model: village, building, item, house, payer, mobile, periods, payee, refunder, dates.</summary>
        static IEnumerable<JObject> TempCharges(JObject m)
        {
            return Rows("TempCharge").Where(x => Is(x, "VillageId", Filter(m, "VillageId")) && Is(x, "BuildingId", Filter(m, "BuildingId")) && Is(x, "ItemId", Filter(m, "ChargItemId"))
                && InPeriods(Text(x, "CostPeriod"), Filter(m, "Periods"), Filter(m, "EndCostPeriod")) && InDates(x["ChargeTime"], Filter(m, "DateStart"), Filter(m, "DateEnd"))
                && Contains(x, "CustomerName", Filter(m, "CustomerName")) && Contains(x, "Mobile", Filter(m, "Mobile")) && Contains(x, "Payee", Filter(m, "Payee"))
                && Contains(x, "ReturnPerson", Filter(m, "ReturnPerson"))).Select(TempChargeModel).Where(x => Contains(x, "HouseNO", Filter(m, "HouseNO")));
        }

        /// <summary>A new charge: the village and building are those of its house.</summary>
        static JToken CreateTempCharge(Call c)
        {
            var charge = (JObject)c.Body;
            var house = ById("HouseInfo", charge["HouseId"]);
            if (house != null)
            {
                charge["VillageId"] = house["VillageId"];
                charge["BuildingId"] = house["BuildingId"];
            }
            return Store.Save("TempCharge", charge);
        }

        static JToken TempChargePage(Call c)
        {
            return Page(c, TempCharges(Posted(c)), "ChargeTime");
        }

        static JToken TempChargeExport(Call c)
        {
            return new JArray(TempCharges(c.Body as JObject ?? new JObject()).OrderByDescending(x => (string)x["ChargeTime"]));
        }

        static JToken TempChargeById(Call c)
        {
            var charge = ById("TempCharge", c.Query["id"]);
            return charge == null ? null : TempChargeModel(charge);
        }

        /// <summary>
        /// Deletes the posted charges (ID -> house ID) that belong to the current cost period of their village; the others stay,
        /// and their house numbers come back. Key is false when nothing was deleted.
        /// </summary>
        static JToken DeleteTempCharges(Call c)
        {
            var refused = new JArray();
            int deleted = 0;
            foreach (var p in (c.Body as JObject ?? new JObject()).Properties())
            {
                var charge = ById("TempCharge", p.Name);
                if (charge == null)
                    continue;
                if (Text(charge, "CostPeriod") != CurrentPeriod(charge["VillageId"]))
                {
                    refused.Add(Name("HouseInfo", charge["HouseId"], "HouseNo"));
                    continue;
                }
                charge["GcFlag"] = true;
                deleted++;
            }
            return new JObject { ["Key"] = deleted > 0, ["Value"] = refused };
        }

        /// <summary>Houses by village number, building number or name, and house number.</summary>
        static JToken HouseBy(Call c)
        {
            var village = Rows("Village").FirstOrDefault(x => Same(x["VillageNo"], c.Query["VillageNo"]) || Same(x["VillageName"], c.Query["VillageNo"]));
            var building = Rows("BuildingInfo").FirstOrDefault(x => village != null && Same(x["VillageId"], village["ID"]) && (Same(x["BuildingNo"], c.Query["BuildingNo"]) || Same(x["BuildingName"], c.Query["BuildingNo"])));
            return new JArray(Rows("HouseInfo").Where(x => building != null && Same(x["BuildingId"], building["ID"]) && Same(x["HouseNo"], c.Query["HouseNo"])));
        }

        static JToken TempItemsByName(Call c)
        {
            var name = c.Query["ItemName"] ?? c.Query["itemName"];
            return new JArray(Rows("ChargItem").Where(x => (bool?)x["IsTemp"] == true && Same(x["ItemName"], name)));
        }

        /// <summary>Charges of the house with the item's name at the same time (a repeated import line).</summary>
        static JToken TempChargeExists(Call c)
        {
            DateTime time;
            DateTime.TryParse(c.Query["chargeTime"], out time);
            return new JArray(Rows("TempCharge").Where(x => Same(x["HouseId"], c.Query["houseId"]) && Same(Name("ChargItem", x["ItemId"], "ItemName"), c.Query["itemName"])
                && x["ChargeTime"] != null && x["ChargeTime"].Type != JTokenType.Null && (DateTime)x["ChargeTime"] == time));
        }

        /// <summary>
        /// An adjustment into a temporary charge: the new charge is kept (created new, adjusted), and the charge it came from is marked
        /// as adjusted and points at it.
        /// </summary>
        static JToken TempChargeFromTempCharge(Call c)
        {
            var created = Store.Save("TempCharge", (JObject)c.Field("tempChargeInfo"));
            Adjusted("TempCharge", c.Field("tempChargeInfomodel"), "4-4", "TemporaryChageId", created);
            return created;
        }

        /// <summary>An adjustment of a temporary charge into a deposit.</summary>
        static JToken ForegiftFromTempCharge(Call c)
        {
            var created = Store.Save("ForegiftInfo", (JObject)c.Field("_foregiftInfo"));
            Adjusted("TempCharge", c.Field("_tempChargeInfomodel"), "4-3", "ForegiftId", created);
            return created;
        }

        /// <summary>An adjustment of a temporary charge into a prepayment: one prepayment record per month paid, with its fee.</summary>
        static JToken PrepayInFromTempCharge(Call c)
        {
            var first = PrepayMonths((JObject)c.Field("_prepayInModel"), "4-2", "TemporaryChageId", c.Field("_tempChargeInfomodel")?["ID"]).FirstOrDefault();
            if (first != null)
                Adjusted("TempCharge", c.Field("_tempChargeInfomodel"), "4-2", "PrePayId", first);
            return first;
        }

        /// <summary>One prepayment record per month of the model (Periods and Fee) with a fee, the fee its remaining value, adjusted from the source.</summary>
        static List<JObject> PrepayMonths(JObject model, string code, string sourceField, JToken sourceId)
        {
            var periods = (model["Periods"] as JArray ?? new JArray()).ToList();
            var fees = (model["Fee"] as JArray ?? new JArray()).ToList();
            var months = new List<JObject>();
            for (int i = 0; i < periods.Count; i++)
            {
                if (i >= fees.Count || (decimal)fees[i] == 0)
                    continue;
                var record = new JObject
                {
                    ["HouseId"] = model["HouseId"], ["ItemId"] = model["ItemId"], ["PrepaymentId"] = model["PrepaymentId"], ["Year"] = model["Year"],
                    ["Periods"] = periods[i], ["Fee"] = fees[i], ["RemainValue"] = fees[i], ["PaymentMode"] = model["PaymentMode"],
                    ["OperateTime"] = DateTime.Now, ["OperatorID"] = model["OperatorID"], ["Note"] = model["Note"], ["payee"] = model["Payee"], ["SerialNumber"] = model["SerialNumber"],
                    ["IsCreateNew"] = "T", ["IsAbjust"] = "T", ["Abjust_Str"] = code, [sourceField] = sourceId,
                };
                months.Add(Store.Save("PrepayIn", record));
            }
            return months;
        }

        /// <summary>
        /// A prepayment month spread over other months (the posted model, or its _prepayInModel): one record per month, and the month it
        /// came from (PrePayId) keeps what is left. Refused when the months take more than it has left.
        /// </summary>
        static JToken PrepayFromPrepay(Call c)
        {
            var model = (c.Field("_prepayInModel") as JObject) ?? (JObject)c.Body;
            var source = ById("PrepayIn", model["PrePayId"]);
            decimal total = (model["Fee"] as JArray ?? new JArray()).Sum(x => (decimal)x);
            if (source == null)
                throw new Refusal("预收款记录不存在！");
            if (total > (decimal)source["RemainValue"])
                throw new Refusal("调整金额不能大于预收款余额！");
            var months = PrepayMonths(model, "2-2", "PrePayId", source["ID"]);
            source["RemainValue"] = (decimal)source["RemainValue"] - total;
            source["IsAbjust"] = "是";
            source["Abjust_Str"] = "2-2";
            return new JArray(months);
        }

        /// <summary>A refund of what remains of a prepayment month (EnterId); refused above what it has left.</summary>
        static JToken PrepayOut(Call c)
        {
            var refund = (JObject)c.Body;
            var month = ById("PrepayIn", refund["EnterId"]);
            if (month == null)
                throw new Refusal("预收款记录不存在！");
            if ((decimal)refund["Fee"] <= 0 || (decimal)refund["Fee"] > (decimal)month["RemainValue"])
                throw new Refusal("退款金额不能大于预收款余额！");
            month["RemainValue"] = (decimal)month["RemainValue"] - (decimal)refund["Fee"];
            return Store.Save("PrepayOut", refund);
        }

        /// <summary>Marks the record (a temporary charge or a deposit) an adjustment came from: adjusted, its code, and the record it became.</summary>
        static void Adjusted(string table, JToken source, string code, string field, JObject created)
        {
            var charge = ById(table, source?["ID"]);
            if (charge == null)
                return;
            charge["IsCreateNew"] = "F";
            charge["IsAbjust"] = "是";
            charge["Abjust_Str"] = code;
            charge[field] = created["ID"];
        }

        // ---- corrections ----

        /// <summary>Corrections matching the posted model: village, building, house, state (unless 全部), number, dates, reason.</summary>
        static JToken Corrections(Call c)
        {
            var m = Posted(c);
            string state = Filter(m, "State");
            var rows = Rows("CorrectionList").Where(x => Is(x, "VillageID", Filter(m, "VillageID")) && Contains(x, "BuildingName", Filter(m, "BuildingName")) && Contains(x, "HouseNo", Filter(m, "HouseNo"))
                && (state == null || state == "全部" || Is(x, "State", state)) && Contains(x, "BilNo", Filter(m, "BilNo")) && Contains(x, "Refund_Resion", Filter(m, "Refund_Resion"))
                && InDates(x["Create_Date"], Filter(m, "StartTime"), Filter(m, "EndTime"))).Select(x =>
                {
                    var row = (JObject)x.DeepClone();
                    row["Operation"] = "查看";
                    return row;
                });
            return Page(c, rows, "Create_Date");
        }

        /// <summary>
        /// A new correction with its lines. The amount must be above zero and equal the sum of the lines; the record takes the
        /// village, building and house names of its first line and starts waiting for the first approval.
        /// </summary>
        static JToken CreateCorrection(Call c)
        {
            var main = (JObject)c.Field("MF_CorrectionList");
            var lines = (c.Field("TF_CorrectionList") as JArray ?? new JArray()).OfType<JObject>().ToList();
            if (main == null || lines.Count == 0)
                throw new Refusal("更正单缴费记录不能为空！");
            decimal amount = (decimal?)main["RefundOrder_Amt"] ?? 0;
            if (amount <= 0 || amount != lines.Sum(x => (decimal?)x["Amt"] ?? 0))
                throw new Refusal("更正金额必须大于零且等于缴费记录金额合计！");
            if (Rows("CorrectionList").Any(x => Same(x["BilNo"], main["BilNo"])))
                throw new Refusal("更正单号重复！");
            main["VillageName"] = lines[0]["VillageName"];
            main["BuildingName"] = lines[0]["BuildingName"];
            main["HouseNo"] = lines[0]["HouseNo"];
            main["State"] = main["ShState"] = main["ShTState"] = "待审核";
            main["StateIndex"] = "1";
            Store.Save("CorrectionList", main);
            foreach (var line in lines)
                Store.Save("TF_CorrectionList", line);
            return null;
        }

        /// <summary>The lines of a correction as the income lines they were made from.</summary>
        static JToken CorrectionLines(Call c)
        {
            return new JArray(Rows("TF_CorrectionList").Where(x => Same(x["BilNo"], c.Query["bilNo"])));
        }

        /// <summary>
        /// An approval of a correction (shSx 1 first, 2 second). The first approval comes once, while the correction waits; the second
        /// only after the first passed, and once. A rejection ends the correction. Empty text when done, else why it was refused.
        /// </summary>
        static JToken ApproveCorrection(Call c)
        {
            var row = Rows("CorrectionList").FirstOrDefault(x => Same(x["BilNo"], c.Query["bilNo"]));
            string state = c.Query["state"], step = c.Query["shSx"], now = DateTime.Now.ToString("s");
            if (row == null)
                return "更正单不存在！";
            if (state != "审核通过" && state != "审核不通过")
                return "审核结果不正确！";
            bool waiting(string field) => string.IsNullOrEmpty(Text(row, field)) || Text(row, field) == "待审核";
            if (step == "1")
            {
                if (!waiting("ShState"))
                    return "该更正单已完成第一审批，不能重复审批！";
                row["ShMan"] = c.Query["shMan"];
                row["ShState"] = state;
                row["ShTme"] = now;
                row["ShReasion"] = c.Query["txtReasion"];
            }
            else if (step == "2")
            {
                if (Text(row, "ShState") != "审核通过")
                    return "该更正单未通过第一审批，不能进行第二审批！";
                if (!waiting("ShTState"))
                    return "该更正单已完成第二审批，不能重复审批！";
                row["ShTMan"] = c.Query["shMan"];
                row["ShTState"] = state;
                row["ShTTme"] = now;
                row["ShTReasion"] = c.Query["txtReasion"];
            }
            else
                return "审批顺序不正确！";
            if (state == "审核不通过" || step == "2")
            {
                row["State"] = state;
                row["StateIndex"] = state == "审核通过" ? "2" : "3";
            }
            return "";
        }

        // ---- bank collection ----

        /// <summary>True when the village has no collection scheme (the run cannot start).</summary>
        static JToken SchemeMissing(Call c)
        {
            return !Rows("CollectionProgramme").Any(x => Same(x["VillageID"], c.Query["villageId"]));
        }

        /// <summary>A collection scheme with its collecting bank (BankInfo), as the scheme dialog reads it.</summary>
        static JToken SchemeWithBank(Call c)
        {
            var scheme = (JObject)ById("CollectionProgramme", c.Query["id"])?.DeepClone();
            if (scheme != null)
                scheme["BankInfo"] = ById("BankInfo", scheme["BankID"]);
            return scheme;
        }

        /// <summary>True when no house of the village has a collection agreement.</summary>
        static JToken AgreementMissing(Call c)
        {
            return !Rows("CollectionAgreement").Any(x => Same(ById("HouseInfo", x["HouseId"])?["VillageId"], c.Query["villageId"]));
        }

        /// <summary>The run of the village's scheme in its current period that is out and not answered yet (State 0), or null.</summary>
        static JObject OpenRun(JToken villageId)
        {
            var scheme = Rows("CollectionProgramme").FirstOrDefault(x => Same(x["VillageID"], villageId));
            return scheme == null ? null : Rows("LogReturnDish").FirstOrDefault(x => Same(x["CollectionProgrammeID"], scheme["ID"]) && Text(x, "CostPeriod") == CurrentPeriod(villageId) && (int?)x["State"] == 0);
        }

        /// <summary>A new run of the village's scheme in its current period; false when one is already out.</summary>
        static JToken GoOutDish(Call c)
        {
            var scheme = Rows("CollectionProgramme").FirstOrDefault(x => Same(x["VillageID"], c.Query["villageId"]));
            if (scheme == null || OpenRun(c.Query["villageId"]) != null)
                return false;
            Store.Save("LogReturnDish", new JObject { ["CollectionProgrammeID"] = scheme["ID"], ["CostPeriod"] = CurrentPeriod(c.Query["villageId"]), ["State"] = 0, ["CommissionDate"] = DateTime.Now.ToString("yyyyMMdd") });
            return true;
        }

        // ---- deposit slips, transfer confirmations, refund orders ----

        /// <summary>The value of a setting (SysConfig), or null.</summary>
        static string SettingOf(string key)
        {
            return Text(Rows("SysConfig").FirstOrDefault(x => Same(x["Key"], key)), "Value");
        }

        /// <summary>
        /// A new slip (posted as {MF_..: main, TF_..: lines}) is kept with its lines in the controller's table and in TF_{name};
        /// refused without lines.
        /// </summary>
        static Func<Call, JToken> CreateSlip(string name)
        {
            return c =>
            {
                var main = (JObject)c.Field("MF_" + name);
                var lines = (c.Field("TF_" + name) as JArray ?? new JArray()).OfType<JObject>().ToList();
                if (main == null || lines.Count == 0)
                    throw new Refusal("缴费记录不能为空！");
                Store.Save(c.Controller, main);
                foreach (var line in lines)
                    Store.Save("TF_" + name, line);
                return null;
            };
        }

        /// <summary>The lines of a slip by its number (?No=), as the income lines they were made from.</summary>
        static Func<Call, JToken> SlipLines(string name, string numberField)
        {
            return c => new JArray(Rows("TF_" + name).Where(x => Same(x[numberField], c.Query["No"])));
        }

        // ---- receivables and their payment ----

        /// <summary>The payments of a receivable that were not refunded.</summary>
        static IEnumerable<JObject> PaidOn(JToken receivableId)
        {
            return Rows("PaymentHistory").Where(x => Same(x["ReceivableId"], receivableId) && Text(x, "IsRBack") != "T");
        }

        /// <summary>A receivable as a payment line: received so far, arrears and paid state; only a line that owes can be ticked.</summary>
        static JObject ReceivableLine(JObject r)
        {
            decimal receivable = (decimal?)r["Receivable"] ?? 0, adjust = (decimal?)r["ReceivableAdjust"] ?? 0, lateFee = (decimal?)r["LateFee"] ?? 0;
            decimal received = PaidOn(r["ID"]).Sum(x => (decimal?)x["Payment"] ?? 0), receivedLate = PaidOn(r["ID"]).Sum(x => (decimal?)x["LateFee"] ?? 0);
            decimal arrears = receivable + adjust - received + lateFee - receivedLate;
            var confirmation = Rows("ReceiveFile").LastOrDefault(x => Same(x["ReceiveID"], r["ID"]));
            return new JObject
            {
                ["ID"] = r["ID"], ["ReceivableId"] = r["ID"], ["ItemId"] = r["ItemId"], ["Item"] = Name("ChargItem", r["ItemId"], "ItemName"), ["Year"] = r["CostPeriod"],
                ["CostPeriod"] = r["CostPeriod"], ["VillageId"] = r["VillageId"], ["BuildingId"] = r["BuildingId"], ["HouseId"] = r["HouseId"], ["Receivable"] = receivable,
                ["ReceivableAdjust"] = adjust, ["LateFee"] = lateFee, ["ReceivedFee"] = received, ["ReceivedLateFee"] = receivedLate, ["AllArrears"] = arrears,
                ["Status"] = arrears <= 0 ? 2 : received > 0 ? 1 : 0, ["State"] = r["CollectionState"] ?? 0, ["IsCheck"] = arrears > 0, ["CycleStartDate"] = r["StartDate"],
                ["CycleEndDate"] = r["EndDate"], ["ShouldPayStartDate"] = r["ShouldPayStartDate"], ["IsSure"] = Text(confirmation, "IsSure") == "T" ? "已确认" : "未确认", ["ReviewStatusText"] = "", ["Adjust"] = "调整",
            };
        }

        /// <summary>The receivables of the posted house as payment lines, by period and item.</summary>
        static JToken ReceivableLines(Call c)
        {
            var rows = Rows("ReceivableMain").Where(x => Same(x["HouseId"], c.Field("houseId"))).Select(ReceivableLine);
            return Store.Grid(rows.OrderBy(x => Text(x, "Year")).ThenBy(x => Text(x, "Item")).ToList(), Store.Paging(c));
        }

        /// <summary>
        /// A payment of the posted receivable lines (the body, or its "list") for ?houseId= in the method ?id=: one income record and one
        /// payment per line, carrying the adjustment fields of the query. Refused when a line pays more than it owes or the lines do
        /// not add up to ?AllArrears.
        /// </summary>
        static JObject PayLines(Call c)
        {
            var lines = ((c.Body as JArray) ?? (c.Field("list") as JArray) ?? new JArray()).OfType<JObject>().ToList();
            var house = ById("HouseInfo", c.Query["houseId"]);
            if (house == null || lines.Count == 0)
                throw new Refusal("请选择需要缴费的项目!");
            foreach (var line in lines)
            {
                var receivable = ById("ReceivableMain", line["ID"]);
                decimal pay = ((decimal?)line["Payment"] ?? 0) + ((decimal?)line["LateFeePayment"] ?? 0);
                if (receivable == null || pay < 0 || pay > (decimal)ReceivableLine(receivable)["AllArrears"])
                    throw new Refusal("缴费金额不能超过欠款合计!");
            }
            decimal total = lines.Sum(x => ((decimal?)x["Payment"] ?? 0) + ((decimal?)x["LateFeePayment"] ?? 0));
            if (total != decimal.Parse(c.Query["AllArrears"] ?? "0", CultureInfo.InvariantCulture))
                throw new Refusal("缴费金额合计不正确!");
            var model = HouseModel(house);
            string code = "SK" + DateTime.Now.ToString("yyyyMMddHHmmss"), period = lines.Max(x => Text(x, "Year"));
            var income = Store.Save("IncomeInfo", new JObject
            {
                ["VillageID"] = house["VillageId"], ["BuildingID"] = house["BuildingId"], ["HouseID"] = house["ID"], ["VilliageNO"] = model["VillageName"],
                ["BuildingNO"] = model["BuildingName"], ["HouseNO"] = house["HouseNo"], ["HouseCode"] = house["HouseCode"], ["TotalAmount"] = total, ["AmountDate"] = DateTime.Now,
                ["Payer"] = c.Query["payer"], ["PaymentMethodID"] = c.Query["id"], ["PaymentMethod"] = c.Query["id"], ["Cashier"] = User(c.Account)?["ID"], ["CostPeriod"] = period,
                ["EndCostPeriod"] = period, ["IncomeCode"] = code, ["Remark"] = c.Query["payRemark"], ["DataSource"] = 0,
            });
            foreach (var line in lines)
            {
                var payment = new JObject
                {
                    ["VillageId"] = house["VillageId"], ["BuildingId"] = house["BuildingId"], ["HouseId"] = house["ID"], ["ReceivableId"] = line["ID"], ["RealIncomeMainId"] = income["ID"],
                    ["ItemId"] = line["ItemId"], ["PaymentMethod"] = c.Query["id"], ["DataSource"] = 0, ["IncomeCode"] = code, ["Payment"] = (decimal?)line["Payment"] ?? 0,
                    ["LateFee"] = (decimal?)line["LateFeePayment"] ?? 0, ["Payer"] = c.Query["payer"], ["CostPeriod"] = line["Year"], ["BizDate"] = DateTime.Now,
                };
                foreach (var field in new[] { "isCreateNew", "isAbjust", "Abjust_Str", "RealIncomId", "PrePayId", "ForegiftId", "TemporaryChageId" })
                {
                    string value = c.Query[field];
                    if (!string.IsNullOrEmpty(value) && value != Guid.Empty.ToString())
                        payment[char.ToUpper(field[0]) + field.Substring(1)] = value;
                }
                Store.Save("PaymentHistory", payment);
            }
            return income;
        }

        /// <summary>A temporary charge adjusted into receivables: their payment, and the charge marked as having become it.</summary>
        static JToken PayFromTempCharge(Call c)
        {
            var income = PayLines(c);
            Adjusted("TempCharge", c.Field("_tempChargeInfomodel"), "4-1", "RealIncomId", income);
            return income;
        }

        /// <summary>
        /// A deposit (?ForegiftId) adjusted into receivables: their payment, the rest (_YuShouAmt) prepaid as the prepay settings
        /// (_dictAbjustPrepayInfo) say, one prepayment month (the next one) per item with an amount, and the deposit marked as having
        /// become the payment. Refused when the deposit is missing or adjusted already, or the payment and the rest do not make up the
        /// deposit, or the settings not the rest.
        /// </summary>
        static JToken PayFromForegift(Call c)
        {
            var deposit = ById("ForegiftInfo", c.Query["ForegiftId"]);
            decimal rest = (decimal?)c.Field("_YuShouAmt") ?? 0;
            var settings = ((c.Field("_dictAbjustPrepayInfo") as JObject)?.PropertyValues().OfType<JObject>() ?? new JObject[0]).Where(x => ((decimal?)x["feee"] ?? 0) > 0).ToList();
            if (deposit == null || Text(deposit, "IsAbjust") == "是")
                throw new Refusal("押金记录不存在或已调整！");
            if (decimal.Parse(c.Query["AllArrears"] ?? "0", CultureInfo.InvariantCulture) + rest != (decimal)deposit["ForegiftValue"] || settings.Sum(x => (decimal)x["feee"]) != rest)
                throw new Refusal("缴费金额与转预收金额之和必须等于押金金额！");
            var income = PayLines(c);
            var month = DateTime.Now.AddMonths(1);
            foreach (var s in settings)
                PrepayMonths(new JObject
                {
                    ["HouseId"] = deposit["HouseId"], ["ItemId"] = s["itemId"], ["Year"] = month.Year, ["Periods"] = new JArray(month.ToString("yyyyMM")), ["Fee"] = new JArray(s["feee"]),
                    ["PaymentMode"] = c.Query["id"], ["OperatorID"] = c.Field("sysUser")?["ID"], ["Payee"] = c.Field("sysUser")?["LoginName"], ["Note"] = c.Query["payRemark"],
                }, "3-2", "ForegiftId", deposit["ID"]);
            Adjusted("ForegiftInfo", deposit, c.Query["Abjust_Str"], "RealIncomId", income);
            return income;
        }

        /// <summary>A refund of a payment (posted as "payment") that is paid again otherwise: the payment no longer counts, the refund is kept.</summary>
        static JToken RefundForAdjustment(Call c)
        {
            var model = (JObject)c.Field("payment");
            var payment = ById("PaymentHistory", model?["ID"]);
            if (payment == null || Text(payment, "IsRBack") == "T")
                return new JObject { ["Key"] = false, ["Value"] = "缴费记录不存在或已退款！" };
            payment["IsRBack"] = "T";
            payment["ReturnWay"] = model["ReturnWay"];
            Store.Save("RefundHistory", new JObject { ["PaymentId"] = payment["ID"], ["HouseId"] = payment["HouseId"], ["ItemId"] = payment["ItemId"], ["ReceivableId"] = payment["ReceivableId"],
                ["RefundPay"] = model["RefundPay"], ["RefundRemark"] = model["RefundRemark"], ["RefundStatus"] = model["RefundStatus"], ["ReturnWay"] = model["ReturnWay"] });
            return new JObject { ["Key"] = true, ["Value"] = "" };
        }
    }
}
