// Stand-in for the business server (not available): the rules the program's start rests on, written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace FeeApi
{
    static partial class Rules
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
            ["*/GetDicItemsByKey"] = DicItemsByKey,
            ["ChargItem/GetChargItemsByVillageId"] = ChargItemsOfVillage,
            ["HouseInfo/GetBuildingListById"] = BuildingsOfVillage,
            ["Village/GetVillageTypes"] = DicItemsByKey,
            ["Village/GetProvince"] = c => Regions(null),
            ["Village/GetCityByProvinceId"] = c => Regions(c.Query["provinceId"]),
            ["Village/GetSysOrgById"] = c => ById("SysOrg", c.Query["orgId"]),
            ["Village/VillageUpdate"] = c => SaveInto("Village", c),
            ["HouseInfo/GetVillageIdByHouseInfoId"] = c => ById("HouseInfo", c.Query["houseInfoId"])?["VillageId"],
            ["HouseInfo/GetDicItemListByKey"] = DicItemsByKey,
            ["HouseInfo/CheckContact"] = c => HouseOwners(c).Any(o => (int?)o["ContactFlag"] == 1),
            ["HouseInfo/CheckProperty"] = c => HouseOwners(c).Any(o => (int?)o["PropertyFlag"] == 1),
            ["HouseInfo/AddHouseOwner"] = c => SaveInto("OwnerHouse", c),
            ["Owner/GetDataSource"] = OwnersToAdd,
            ["Parking/GetDataSource"] = ParkingGrid,
            ["HouseInfo/AddHouseInstInfo"] = c => SaveInto("HouseInstInfo", c),
            ["HouseInfo/GetChargStandardById"] = c => ById("ChargStandard", c.Query["chargstandardId"]),
            ["HouseInfo/CheckStandard"] = c => Rows("HouseChargeItemInfo").Any(x => Same(x["HouseId"], c.Query["houseInfoId"]) && Same(x["StandardId"], c.Query["standardId"])),
            ["HouseInfo/GetDatesByStandardId"] = ChargeDates,
            ["InstrumentInfo/GetDataSource"] = MeterGrid,
            ["InstrumentInfo/GetUintSysDicItems"] = c => DicItemsOf("InstrumentUnit"),
            ["InstrumentInfo/CheckInstrumentNo"] = c => Rows("InstrumentInfo").Any(i => Same(i["InstNo"], c.Field("InstrumentNo")) && Same(i["VillageId"], c.Field("VillageID")) && !Same(i["ID"], c.Field("InstrumentID"))),
            ["InstrumentInfo/GetInstBindHouseInfo"] = c => string.Join(",", Rows("HouseInstInfo").Where(x => Same(x["InstId"], c.Query["instId"])).Select(x => ById("HouseInfo", x["HouseId"])?["HouseNo"])),
            ["InstChargeItem/InstAddChargeItem"] = c => SaveInto("InstChargeItem", c),
            ["InstChargeItem/GetInstChargeDataSource"] = MeterItems,
            ["CollectionAgreement/CheckHouseId"] = c => Rows("CollectionAgreement").Any(a => Same(a["HouseId"], c.Query["houseId"])),
            ["CollectionAgreement/HouseItemEidt"] = SetAgreementItems,
            ["CollectionAgreement/GetCollectionItemById"] = c => ById("CollectionAgreement", c.Query["id"])?["ItemIds"] ?? new JArray(),
            ["FinancialSubjectInfo/GetInfosByID"] = c => new JArray(Rows("FinancialSubjectInfo").Where(i => Same(i["FinancialSubjectId"], c.Query["id"]))),
            ["FinancialSubjectInfo/DeleteFinancialSubjectInfos"] = c => Store.Table("FinancialSubjectInfo").RemoveAll(i => Same(i["FinancialSubjectId"], c.Query["id"])),
            ["Upload/UploadFile"] = TakeUpload,
            ["PrintInfo/CheckName"] = c => Rows("PrintInfo").Any(p => Same(p["Name"], c.Query["name"])),
            ["PrintInfo/CreateInfo"] = SaveTemplate,
            ["PrintInfo/UpdateInfo"] = SaveTemplate,
            ["PrintXYInfo/GetXYinfos"] = c => new JArray(Rows("PrintXYInfo").Where(x => Same(x["PrintId"], c.Query["id"]))),
            ["SysOrg/IsChildOrgTypeById"] = HasOfficeUnder,
            ["SysOrg/CheckOrgVillage"] = c => Rows("Village").Any(v => Same(v["OrgID"], c.Query["orgId"])),
            ["StandardSetting/GetDataSource"] = StandardSettingRows,
            ["StandardSetting/CreateLists"] = SetStandards,
            ["SysOrg/GetSysOrgsByPath"] = OrgsByPath,
            ["ChargeSummary/GetChargeItems"] = c => ChargeItems(false),
            ["ForegiftInfo/BindListItemForegift"] = c => ChargeItems(true),
            ["VillageCostPeriod/GetCostPeriodsByVillageId"] = c => Periods(new JToken[] { c.Query["id"] }),
            ["VillageCostPeriod/GetCurrentCostPeriodByVillageId"] = c => Periods(new JToken[] { c.Query["villageId"] }).FirstOrDefault(p => (bool?)p["IsUsing"] == true)?["Name"],
            ["PaymentSummary/GetCostPeriodByVillageIds"] = c => Periods(c.Body as JArray ?? new JArray()),
            ["PaymentSummary/GetCurrentState"] = CurrentState,
            ["AgeVillage/GetYearMonthList"] = ReportMonths,
            ["AgeVillage/GetReportData"] = c => Report(c, "AgeVillage"),
            ["AgeGroup/GetReportData"] = c => Report(c, "AgeGroup"),
            ["AgeGroupM/GetReportData"] = c => Report(c, "AgeGroupM"),
            ["AgeGroupF/GetReportData"] = c => Report(c, "AgeGroupF"),
            ["ChargeCollectGroup/GetReportDataNew"] = c => Report(c, "ChargeCollectGroup"),
            ["ChargeCollectVillage/GetReportDataNew"] = c => Report(c, "ChargeCollectVillage"),
            ["ChargeSummary/GetFinancialList"] = c => Report(c, "ChargeSummary"),
            ["FeeLogicRelationVillageF/GetReportData"] = c => Report(c, "FeeLogicRelationVillage"),
            ["EasSfyFeeBalance/GetReportData"] = c => Report(c, "EasSfyFeeBalance"),
            ["ForegiftVillageSummary/GetReportData"] = VillageForegifts,
            ["ForegiftVillageSummary/CalculateByHand"] = CountVillageForegifts,
            ["ForegiftVillageSummary/GetGroupReportData"] = c => Report(c, "QueryGroupFS"),
            ["SysDicItem/GetDataSource"] = DicItemGrid,
            ["SysDicItem/GetSysDicItemsByDicId"] = c => new JArray(Rows("SysDicItem").Where(i => Same(i["DicId"], c.Query["dicID"]) && !Same(i["ID"], c.Query["dicItemID"]))),
            ["SysLog/GetDataSource"] = LogGrid,
            ["ChargItem/GetAllChargItems"] = ChargItemsFor,
            ["CommissionReceivable/CreatedReceivable"] = CreateReceivables,
            ["CommissionReceivable/GetBill"] = Bill,
            ["CommissionAdjustment/CreatedAdjustmentInfo"] = CreateAdjustment,
            ["CommissionAdjustment/ReviewAdjustment"] = ReviewAdjustments,
            ["CommissionAdjustment/DeleteAdjustment"] = DeleteCounted("CommissionAdjustment"),
            ["CommissionPayment/CreateCommissionPayment"] = Pay,
            ["CommissionPayment/DeletePayment"] = DeleteCounted("CommissionPayment"),
            ["HouseInfo/GetBuildingList"] = BuildingItems,
            ["HouseInfo/GetDataSource"] = Houses,
            ["HouseInfo/GetBuildInfo"] = BuildingOfHouse,
            ["HouseInfo/GetOrgByhouseId"] = OrgOfHouse,
            ["OwnerHouse/GetOwnerNameByHouseId"] = OwnerOfHouse,
            ["VillageCostPeriod/GetCurrentCostPeriodByHouseId"] = HouseCurrentPeriod,
            ["ForegiftInfo/GetHouseNo"] = HouseNo,
            ["ForegiftInfo/GetAllHouseNo"] = AllHouseNo,
            ["ForegiftInfo/BindListTempCharge"] = TempChargeItems,
            ["ForegiftInfo/BindListTempChargeWithChoose"] = TempChargeItems,
            ["ForegiftInfo/BindListRefundTempCharge"] = TempChargeItems,
            ["ForegiftInfo/BindListItemForegiftWithChoose"] = ForegiftItems,
            ["ForegiftInfo/BindListRefundItemForegift"] = ForegiftItems,
            ["ForegiftInfo/GetItemsByIn"] = PrepayItems,
            ["ForegiftInfo/BindListEditItem"] = ItemById,
            ["ForegiftInfo/GetOwnerBy"] = OwnerOfHouse,
            ["ForegiftInfo/CreateForegiftInfoFromTempChargeInfo"] = ForegiftFromTempCharge,
            ["PrepayIn/CreatePrepaymentInAbjustFormTempChargeInfo"] = PrepayInFromTempCharge,
            ["IncomeInfo/GetDataSource"] = Incomes,
            ["IncomeInfo/GetExportDataSourceByServer"] = ExportIncomes,
            ["IncomeInfo/GetPrintDataSource"] = IncomeReceipt,
            ["IncomeInfo/GetDataSourceCorrectionList"] = IncomeLines,
            ["IncomeInfo/GetDataSourceDeposit"] = IncomeLines,
            ["IncomeInfo/GetDataSourceTransFerConfir"] = IncomeLines,
            ["IncomeInfo/GetDataSourceReundOrder"] = IncomeLines,
            ["PaymentHistory/GetPaymentsByRealID"] = PaymentsByReal,
            ["PaymentHistory/GetDataDetail"] = PaymentDetails,
            ["PrintMain/CheckPrinted"] = Printed,
            ["PrintMain/CreatePrint"] = CreatePrint,
            ["PrintMain/UpdatePrint"] = UpdatePrint,
            ["PrintMain/GetTempChargePrintDataSource"] = TempChargeReceipt,
            ["PrintInfo/GetUrl"] = TemplateUrl,
            ["UDF_NOInfo/GetUdfNo"] = NextNumber,
            ["TempCharge/Create"] = CreateTempCharge,
            ["TempCharge/GetDataSource"] = TempChargePage,
            ["TempCharge/GetExportDataSource"] = TempChargeExport,
            ["TempCharge/GetTempChargeInfoModelById"] = TempChargeById,
            ["TempCharge/DeleteByIdsByCostPeriod"] = DeleteTempCharges,
            ["TempCharge/GetHouseBy"] = HouseBy,
            ["TempCharge/CheckTempChargeItem"] = TempItemsByName,
            ["TempCharge/GetChargItemByItemName"] = TempItemsByName,
            ["TempCharge/CheckTempChargeExist"] = TempChargeExists,
            ["TempCharge/CreateTempChargeInfoFromTempCharge"] = TempChargeFromTempCharge,
            ["CorrectionList/GetDataSource"] = Corrections,
            ["CorrectionList/CreateCorrectionList"] = CreateCorrection,
            ["CorrectionList/GetIncomeInfoCorrectionListByNo"] = CorrectionLines,
            ["Abjustment/shGengZhengDj"] = ApproveCorrection,
            ["CollectionProgramme/CheckVillageId"] = SchemeMissing,
            ["CollectionProgramme/GetDtoById"] = SchemeWithBank,
            ["CollectionAgreement/CheckVillageId"] = AgreementMissing,
            ["LogReturnDish/CheckIsOut"] = c => OpenRun(c.Query["villageId"]) != null,
            ["LogReturnDish/GoOutDish"] = GoOutDish,
            ["Bank_Village_Info/GetBank_Village_InfoById"] = c => ById("Bank_V_Info", c.Query["id"]),
            ["DepositList/GetIsCheckDateTime"] = c => SettingOf(c.Query["type"]) ?? "",
            ["DepositList/GetCanSaveChaYiAmt"] = c => decimal.Parse(SettingOf(c.Query["type"]) ?? "0"),
            ["DepositList/CreateDeposit"] = CreateSlip("Desposit"),
            ["DepositList/GetIncomeInfoDespositByNo"] = SlipLines("Desposit", "Deposit_No"),
            ["TransFerConfir/CreateTransFerConfir"] = CreateSlip("TransFerConfir"),
            ["TransFerConfir/GetIncomeInfoTransFerConfirByNo"] = SlipLines("TransFerConfir", "TransFer_No"),
            ["RefundOrder/CreateRefundOrder"] = CreateSlip("RefundOrder"),
            ["Abjustment/GetFenKuSysUserByID"] = c => ById("SysUser", c.Query["userID"]),
            ["ForegiftInfo/BindListRefundItemPrepay"] = PrepayItems,
            ["PrepayOut/PrepayOutCreate"] = PrepayOut,
            ["PrepayIn/PrepayInCreateMore"] = PrepayFromPrepay,
            ["PrepayIn/PrepayInCreateMoreAbjustFromPrepaymentIn"] = PrepayFromPrepay,
            ["ReceivableMain/GetPaymentDateSource"] = ReceivableLines,
            ["ReceivableMain/GetPaymentDateSourceByPayment"] = c => new JArray(Rows("ReceivableMain").Where(x => Same(x["ID"], c.Field("ReceivableNewId"))).Select(ReceivableLine)),
            ["PaymentHistory/CreatePaymentList"] = PayLines,
            ["PaymentHistory/CreatePaymentListThree"] = PayLines,
            ["PaymentHistory/CreatePaymentAbjustFromTempChargeInfo"] = PayFromTempCharge,
            ["PaymentHistory/CreatePaymentAbjustFromForegiftInfo"] = PayFromForegift,
            ["PaymentHistory/GetPaymentHistoryByRealIncomeMainId"] = c => new JArray(PaymentsOf(c.Query["Id"])),
            ["PaymentHistory/GetPaymentHistoryByRealIncomeMainIdAndOtherId"] = c => new JArray(PaymentsOf(c.Query["id"]).Where(x => Same(x["ReceivableId"], c.Query["receviceNewId"]) && (c.Query["isCreateNew"] != "F" || Text(x, "IsCreateNew") != "T"))),
            ["RefundHistory/AbjustCreateBusiness"] = RefundForAdjustment,
            ["Abjustment/CreateAbjustMemtRealIncomeToOther"] = CreateSlip("Abjustment"),
            ["Abjustment/isSalesOfficeVilllage"] = c => (SettingOf("SalesOfficeVillages") ?? "").Split(',').Contains(Name("Village", c.Query["villageId"], "VillageNo")),
            ["Abjustment/isSalesOfficeVilllageItemCode"] = c => (SettingOf("SalesOfficeItemCodes") ?? "").Split(',').Contains(Name("ChargItem", c.Query["itemId"], "ItemCode")),
            ["ForegiftInfo/GetVillageName"] = c => string.Join(" ", new[] { "VillageName", "BuildingName", "HouseNo" }.Select(f => Text(HouseModel(ById("HouseInfo", c.Query["houseId"]) ?? new JObject()), f))),
            ["Abjustment/isChargItemStopByTwo"] = c => (bool?)ById("ChargItem", c.Query["id"])?["IsEnable"] == false,
            ["Abjustment/isZeroYue"] = c => (decimal?)ById("PrepayIn", c.Query["preInId"])?["RemainValue"] == 0,
            ["RefundOrder/GetIncomeInfoRefundOrderByNo"] = SlipLines("RefundOrder", "RefundOrder_No"),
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
    }
}
