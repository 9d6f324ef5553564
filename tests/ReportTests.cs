/*
 * Drives each report screen along the path a user takes. The plugin is resolved from the service
 * container and its control is hosted in a shown form. The screen's private click, choose and
 * background-worker handlers are invoked by reflection, and the result is read back from the
 * spreadsheet's cells or from the DataGridView inside the pivot. Message boxes and condition
 * dialogs opened during Messages are answered by a polling timer, and the boxes' texts are
 * returned for the assertions. Shown and Cells match columns by header caption. The constructor
 * puts the logged-in user into the process-wide HttpRuntime cache before any screen is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Caching;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;
using DevExpress.XtraPivotGrid;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.IBusiness.System;
using Winforms.Plugins.Shared;
using Xunit;

namespace FeeProgram.Tests
{
    // The server address (ApiHost) each class's FeeApi fixture sets is process-wide, and the report tests find the
    // screens' dialogs among the open forms: they run alone, after the other classes.
    [CollectionDefinition("Reports", DisableParallelization = true)]
    public class ReportsCollection
    {
    }

    // Each report screen as the host opens it (container -> plugin -> screen -> remoting business -> HTTP -> FeeApi's seed rows).
    [Collection("Reports")]
    public class ReportTests : IClassFixture<FeeApiServer>
    {
        /// <summary>
        /// Seed ids used directly as query conditions: the headquarters org is passed to
        /// org_EventChoose as if its tree dialog had returned it, and the village and item ids are
        /// written into the charge summary's condition dialog.
        /// </summary>
        static readonly Guid Headquarters = new Guid("00000002-0000-0000-0000-000000000001"), Village1 = new Guid("00000003-0000-0000-0000-000000000001");
        static readonly Guid Property = new Guid("00000010-0000-0000-0000-000000000001"), Parking = new Guid("00000010-0000-0000-0000-000000000002");

        /// <summary>
        /// xUnit builds a new instance for each test, so this login runs before every test; taking
        /// the fixture makes xUnit start the shared FeeApi server first.
        /// </summary>
        public ReportTests(FeeApiServer server)
        {
            // Logs in through the business service, sending the password as its MD5 hash, so the
            // call goes through remoting and HTTP to the server.
            var user = ServiceFactory.GetService<ISysUserBusiness>().Login(new SysUser { LoginName = "admin", Password = MD5.MD5Encrypt("admin123") });
            // Insert replaces any user an earlier test cached, and with neither absolute nor
            // sliding expiration the entry stays until it is replaced.
            HttpRuntime.Cache.Insert("SysUser", user, null, Cache.NoAbsoluteExpiration, Cache.NoSlidingExpiration);
        }

        [Fact]
        public void PaymentSummaryFillsTheTemplateSheetsWithTheSectionTotals()
        {
            // This report fills a workbook rather than a pivot: sheet 0 holds the summary and
            // sheet 1 the detail, both read by cell address.
            Show("PaymentSummaryReportPlugin", screen =>
            {
                // The cells are read right after the handler returns, so the query button's
                // handler must fill the workbook before returning.
                Call(screen, "bt_Select_Click", null, EventArgs.Empty);
                var book = ((DevExpress.XtraSpreadsheet.SpreadsheetControl)Field(screen, "xlsxDataReport")).Document;
                var summary = book.Worksheets[0];
                var detail = book.Worksheets[1];
                Assert.Equal(new object[] { "202406", "项目名称：阳光花园", 10000.0, 3000.0, 1500.0 }, new[] { "E2", "B3", "D7", "D9", "E9" }.Select(c => summary.Range[c].Value));
                Assert.Equal(new object[] { 1.0, "停车费", 1500.0, 2.0, "水费" }, new[] { "B11", "C11", "D11", "B12", "C12" }.Select(c => summary.Range[c].Value));
                // On the detail sheet a section's current line is followed by one line per year,
                // each with its amount in column P.
                Assert.Equal(new object[] { "物业服务费（当期）", 6000.0, "2023", 1000.0, "2024", 4800.0 }, new[] { "C6", "P6", "C8", "P8", "C9", "P9" }.Select(c => detail.Range[c].Value));
                // 商共基金应收: a heading per fund with its subtotal, the section's total above them.
                Assert.Equal(new object[] { 1280.0, "      公共收益", 180.0, "      维修基金", 1100.0, "2023", 200.0 }, new[] { "D24", "C25", "P25", "C27", "P27", "C28", "P28" }.Select(c => detail.Range[c].Value));
            });
        }

        [Fact]
        public void ChargeSummaryAsksForItsConditionsAndComputesTheTotalsAndRates()
        {
            Show("FChargeSummaryReportPlugin", screen =>
            {
                // Counts how often the condition dialog reaches the handler; Messages clears the
                // dialog's Tag after each visit, so a dialog still open after Confirm is handed
                // over again.
                int visits = 0;
                // The query-condition operator opens the dialog modally, and Messages collects the
                // boxes shown while it is open.
                var messages = Messages(() => ((UserControlWithCallBack)screen).Operators.Single(o => o.Name == "查询条件").Click(null, null), dialog =>
                {
                    var conditions = (DRAVOLIA.Fee.Report.FormsAndControls.MF_ChargeSummary.FrmQueryCondition)dialog;
                    // The first visit confirms with no village chosen, which must raise the
                    // village box and leave the dialog open; the second fills the private village
                    // and item lists and confirms for real.
                    if (visits++ == 1)
                    {
                        Set(conditions, "villageIds", new List<Guid> { Village1 });
                        Set(conditions, "itemIds", new List<Guid> { Property, Parking });
                    }
                    Confirm(conditions);
                });
                // Only the first, empty confirmation produced a box, so the second one passed
                // validation.
                Assert.Equal(new[] { "请选择社区！" }, messages);
                var rows = Shown(Pivot(screen, "pgc_ChargeSummary"));
                // rows[0] is the header, so rows[1] is the first data row: village, building,
                // room, owner, item and receivable.
                Assert.Equal(new[] { "阳光花园", "1栋", "1-101", "王明一", "物业费", "2400" }, rows[1].Take(6));
                // The grand total is the last row shown; an empty cell compares as "", which Shown
                // also yields for a null value.
                Assert.Equal(new[] { "Grand Total", "4110", "3110", "40.91%", "50.00%", "81.82%", "400", "600", "0", "" }, Cells(rows, rows.Count - 1, "社区", "应收合计", "实收合计", "全年累计收缴率", "往年拖欠款收缴率", "当期收缴率", "以前年度欠费余额", "当期欠款", "违约金欠款", "欠款合计"));
            });
        }

        [Fact]
        public void FeeLogicRelationChecksItsConditionsAndMarksAbnormalStatuses()
        {
            Show("MFVillageFeeLogicRelationPlugin", screen =>
            {
                // The start period box opens on the seed's current period, and each bad entry
                // below must stop the query with a box.
                var start = (Control)Field(screen, "txt_StartCostPeriod");
                Assert.Equal("202406", start.Text);
                // "2024-6" fails the format check, while "202407" is well formed but lies after
                // the end period.
                start.Text = "2024-6";
                Assert.Equal(new[] { "开始期间格式不正确！" }, Messages(() => DoWork(screen)));
                start.Text = "202407";
                Assert.Equal(new[] { "开始期间不能大于结束期间！" }, Messages(() => DoWork(screen)));
                start.Text = "202406";
                // DoWork runs the query on the test thread, so the pivot is filled when it
                // returns.
                DoWork(screen);
                var rows = Shown(Pivot(screen, "pgc_FeeLogicRelation"));
                Assert.Equal(new[] { "1栋", "1-101-王明一", "物业费", "202406", "200", "正常" }, Cells(rows, 1, "楼栋", "房间、业主", "收费项目", "收费期间", "当期应收款", "应收款实收状态"));
                Assert.Equal(new[] { "1-102-赵明二", "异常" }, Cells(rows, 2, "房间、业主", "应收款实收状态"));
                // Row 3 is the building's subtotal row, after its two room rows.
                Assert.Equal("1栋 合计", rows[3][0]);
                Assert.Equal(new[] { "总合计", "550", "350", "" }, Cells(rows, rows.Count - 1, "楼栋", "当期应收", "累计已收金额", "预收余额"));
                ((DevExpress.XtraEditors.BaseEdit)Field(screen, "cb_VillageInfoList")).EditValue = null;
                // With the village editor cleared, the village check refuses the query.
                Assert.Equal(new[] { "社区不能为空！" }, Messages(() => DoWork(screen)));
                // Only the header row is left, so the refused query also emptied the pivot.
                Assert.Single(Shown(Pivot(screen, "pgc_FeeLogicRelation")));
            });
        }

        [Fact]
        public void GroupAgeArrearsNeedsAnOrgAndGroupsItsOfficesVillagesAndItems()
        {
            Show("MFGroupAgeArrearsPlugin", screen =>
            {
                // Before any org is chosen the query is refused with a box.
                Assert.Equal(new[] { "请先选择组织机构！" }, Messages(() => Call(screen, "bt_Select_Click", null, EventArgs.Empty)));
                // The org tree dialog starts on its first root, the headquarters.
                Assert.Empty(Messages(() => Call(screen, "ccb_org_Click", null, EventArgs.Empty), dialog => Confirm(dialog)));
                // Confirming the org dialog unchanged fills the org editor with the first root's
                // name.
                Assert.Equal("云帆物业总部", ((Control)Field(screen, "ccb_org")).Text);
                Call(screen, "bt_Select_Click", null, EventArgs.Empty);
                var rows = Shown(Pivot(screen, "pgc_AgeArrears"));
                // Header: three row-field captions, then the period columns with 202406 ahead of
                // 202405.
                Assert.Equal(new[] { "组织架构1", "社区", "收费项目", "202406", "202405" }, rows[0].Take(5));
                Assert.Equal(new[] { "一号管理处", "阳光花园", "停车费", "150" }, rows[1].Take(4));
                // Row 3 is the village subtotal: its office and item cells are blank and the
                // village cell ends in " Total".
                Assert.Equal(new[] { "", "阳光花园 Total", "", "450" }, rows[3].Take(4));
                Assert.Equal(new[] { "二号管理处", "翠湖小区", "物业费", "400" }, rows[4].Take(4));
                // Row 5, straight after the second office's row, holds the grand total across both
                // offices.
                Assert.Equal(new[] { "总合计", "850", "1480" }, Cells(rows, 5, "组织架构1", "202406", "欠费合计"));
            });
        }

        [Fact]
        public void VillageAgeArrearsNeedsItemsAndSumsHousesAndBuildings()
        {
            Show("MFVillageAgeArrearsPlugin", screen =>
            {
                DoWork(screen);
                var rows = Shown(Pivot(screen, "pgc_AgeArrears"));
                // Cells finds each caption's column in the header, so these checks do not depend
                // on the pivot's column order.
                Assert.Equal(new[] { "1栋", "1-101-王明一", "物业费", "100", "205" }, Cells(rows, 1, "楼栋", "房屋业主", "收费项目", "202406", "欠费合计"));
                // Row 3 is the building subtotal; its 202406 sum of 200 covers the two room rows
                // above it, the first of which shows 100.
                Assert.Equal(new[] { "1栋 Total", "200", "305" }, Cells(rows, 3, "楼栋", "202406", "欠费合计"));
                Assert.Equal(new[] { "总合计", "450", "710" }, Cells(rows, rows.Count - 1, "楼栋", "202406", "欠费合计"));
                // The item dialog keeps the ticked items its search shows.
                Messages(() => Call(screen, "ccb_item_Click", null, EventArgs.Empty), dialog =>
                {
                    ((Control)Field(dialog, "txtSearch")).Text = "停车";
                    Confirm(dialog);
                });
                // After the search for the parking text only that item stays ticked, so the editor
                // shows just its name.
                Assert.Equal("停车费", ((Control)Field(screen, "ccb_item")).Text);
                DoWork(screen);
                // Queried with that single item, the pivot has one data row, so the grand total
                // sits at row 2.
                Assert.Equal(new[] { "总合计", "150" }, Cells(Shown(Pivot(screen, "pgc_AgeArrears")), 2, "楼栋", "欠费合计"));
                // Passing empty id and name lists as the item dialog's choice leaves no item
                // selected.
                Call(screen, "item_EventChoose", new List<Guid>(), new List<string>(), "");
                Assert.Equal(new[] { "请选择需要统计的收费项目！" }, Messages(() => DoWork(screen)));
            });
        }

        [Theory]
        [InlineData("MFGroupAgeArrearsMPlugin")]
        [InlineData("MFGroupAgeArrearsFPlugin")]
        public void GroupAgeArrearsByMonthCaptionsTheChosenYear(string plugin)
        {
            // Both plugins are driven through the same field and handler names, so one body checks
            // both.
            Show(plugin, screen =>
            {
                Assert.Equal(new[] { "请先选择组织机构！" }, Messages(() => Call(screen, "bt_Select_Click", null, EventArgs.Empty)));
                // Calls the org dialog's choose callback directly with the headquarters id and
                // name instead of opening the tree.
                Call(screen, "org_EventChoose", Headquarters, "云帆物业总部");
                Call(screen, "bt_Select_Click", null, EventArgs.Empty);
                var rows = Shown(Pivot(screen, "pgc_AgeArrears"));
                // The first period caption is 202412, ahead of the 202406 and 202405 columns read
                // below.
                Assert.Equal(new[] { "组织架构1", "社区", "收费项目", "202412" }, rows[0].Take(4));
                // 欠费合计 is the sum of the other columns here: 850 + 200 + 50 + 100 + 30 = 1230.
                Assert.Equal(new[] { "总合计", "850", "200", "50", "100", "30", "1230" }, Cells(rows, rows.Count - 1, "组织架构1", "202406", "202405", "2023年", "2022年", "滞纳金", "欠费合计"));
            });
        }

        [Fact]
        public void GroupChargeCollectionComputesTotalsAndRatesFromTheRowsCells()
        {
            Show("MFGroupChargeCollectNewPlugin", screen =>
            {
                Assert.Equal(new[] { "请先选择组织机构！" }, Messages(() => Call(screen, "bt_Select_Click", null, EventArgs.Empty)));
                Call(screen, "org_EventChoose", Headquarters, "云帆物业总部");
                Call(screen, "bt_Select_Click", null, EventArgs.Empty);
                var rows = Shown(Pivot(screen, "pgc_ChargeCollect"));
                // Villages and items are listed in descending order, as the designer sets.
                Assert.Equal(new[] { "停车费", "1800", "1500", "100.00%" }, Cells(rows, 2, "收费项目", "应收合计", "实收合计", "往年欠费收缴率"));
                // 累计应收欠费余额 adds 往年欠费余额, 当年预开具未实收 and 滞纳金余额: 400 + 900 + 30 = 1330.
                Assert.Equal(new[] { "物业费", "6950", "6020", "60.00%", "84.75%", "36.67%", "400", "900", "30", "1330" },
                    Cells(rows, 1, "收费项目", "应收合计", "实收合计", "往年欠费收缴率", "当期收缴率", "全年累计收缴率", "往年欠费余额", "当年预开具未实收", "滞纳金余额", "累计应收欠费余额"));
                // The total row is found under the org caption, because its label sits in that
                // column.
                Assert.Equal(new[] { "总合计", "17850", "36.67%", "4190" }, Cells(rows, rows.Count - 1, "组织架构1", "应收合计", "往年欠费收缴率", "累计应收欠费余额"));
            });
        }

        /// <summary>A refund (negative, as it lowers 实收合计) is left unpaid in 当年预开具未实收 and so in 累计应收欠费余额.</summary>
        [Fact]
        public void GroupChargeCollectionLeavesARefundUnpaidInItsBalances()
        {
            // Added through the same remoting path: 600 paid in the current year and a refund of
            // -100, against 1000 receivable.
            ServiceFactory.GetService<IChargeCollectGroupBusiness>().Create(new ChargeCollectGroup
            {
                OrgID = new Guid("00000002-0000-0000-0000-000000000011"), VillageID = Village1, VillageName = "阳光花园", ItemID = Property, ItemName = "物业费", StatYearMonth = "202405", StatWay = "",
                HisYearRec = 0, HisYearRecAdj = 0, CurYearAllRec = 1000, CurRecMonthFee = 1000, CurRecFee = 1000, CurRecFeeAdj = 0, RecLateFee = 0, PayHisYearRec = 0, PayCurYearRec = 600,
                HisYearPrepay = 0, NotCurDatePrepay = 0, LateYearPrepay = 0, HisRefundFee = 0, CurRefundFee = 0, RefundFee = -100, PayLateFee = 0
            });
            Show("MFGroupChargeCollectNewPlugin", screen =>
            {
                // Picks the org, then the second period in the lookup instead of its default,
                // before querying.
                Call(screen, "org_EventChoose", Headquarters, "云帆物业总部");
                ((CYLEREL.UI.Components.CustomLookUpEdit)Field(screen, "ccb_StatYearMonth")).SelectedIndex = 1;
                Call(screen, "bt_Select_Click", null, EventArgs.Empty);
                var rows = Shown(Pivot(screen, "pgc_ChargeCollect"));
                // 实收合计 is 600 + (-100) = 500, 当年预开具未实收 is 1000 - 500 = 500, and with no history or
                // late fees the balance is also 500.
                Assert.Equal(new[] { "物业费", "1000", "500", "500", "500" }, Cells(rows, 1, "收费项目", "应收合计", "实收合计", "当年预开具未实收", "累计应收欠费余额"));
            });
        }

        [Fact]
        public void VillageChargeCollectionNeedsItemsAndComputesItsRates()
        {
            Show("MFVillageChargeCollectionNewPlugin", screen =>
            {
                DoWork(screen);
                var rows = Shown(Pivot(screen, "pgc_ChargeCollect"));
                Assert.Equal(new[] { "1栋", "1-101-王明一", "物业费", "2010", "50.00%" }, Cells(rows, 1, "楼栋", "房屋业主", "收费项目", "应收合计", "往年欠费收缴率"));
                // The same totals and rates as the charge summary's grand total: 4110, 50.00%,
                // 81.82% and 40.91%.
                Assert.Equal(new[] { "总合计", "4110", "50.00%", "81.82%", "40.91%" }, Cells(rows, rows.Count - 1, "楼栋", "应收合计", "往年欠费收缴率", "当期收缴率", "全年累计收缴率"));
                Call(screen, "item_EventChoose", new List<Guid>(), new List<string>(), "");
                Assert.Equal(new[] { "请选择需要统计的收费项目！" }, Messages(() => DoWork(screen)));
                // The refused query clears the pivot down to its header row.
                Assert.Single(Shown(Pivot(screen, "pgc_ChargeCollect")));
            });
        }

        [Fact]
        public void FeeBalanceByPeriodOrByDateAndItsPeriodCheck()
        {
            Show("EasSfyFeeBalancePlugin", screen =>
            {
                DoWork(screen);
                var rows = Shown(Pivot(screen, "pgc_EasSfyFeeBalance"));
                Assert.Equal(new[] { "TC001", "停车费", "1800", "300", "1500" }, Cells(rows, 1, "收费项目编号", "收费项目名称", "期初应收款", "预收合计", "本期合计"));
                // Row 3 is the grand total, so this range has two items.
                Assert.Equal(new[] { "总合计", "5400", "750", "4200" }, Cells(rows, 3, "收费项目编号", "期初应收款", "预收合计", "本期合计"));
                ((DevExpress.XtraEditors.ComboBoxEdit)Field(screen, "ccb_CostPeriodEnd")).SelectedIndex = 1;
                // With the end combo on its second entry the end falls before the start, and the
                // query is refused with a box.
                Assert.Equal(new[] { "开始所属期间不能大于结束所属期间！" }, Messages(() => DoWork(screen)));
                ((DevExpress.XtraEditors.ComboBoxEdit)Field(screen, "ccb_TimeType")).SelectedIndex = 1;
                DoWork(screen);
                // In the second time type the opening receivable and adjustment cells of the total
                // are empty, while 预收合计 keeps 750.
                Assert.Equal(new[] { "总合计", "", "", "750" }, Cells(Shown(Pivot(screen, "pgc_EasSfyFeeBalance")), 3, "收费项目编号", "期初应收款", "期初调整金额", "预收合计"));
            });
        }

        [Fact]
        public void GroupDepositSummaryChecksPeriodAndOrgAndSumsTheVillages()
        {
            Show("GroupForegiftSummaryPlugin", screen =>
            {
                var period = (Control)Field(screen, "txtCostPeriod");
                period.Text = "2024-6";
                // The period text is checked by the button handler before the org check.
                Assert.Equal(new[] { "请输入正确的费用期间！" }, Messages(() => Call(screen, "simpleButton1_Click", null, EventArgs.Empty)));
                period.Text = "202406";
                // Once the period is valid, the missing org is the next refusal, reached here
                // through DoWork.
                Assert.Equal(new[] { "请先选择组织机构！" }, Messages(() => DoWork(screen)));
                Call(screen, "org_EventChoose", Headquarters, "云帆物业总部");
                DoWork(screen);
                var rows = Shown(Pivot(screen, "pivotGridControl1"));
                // A village row: village, deposit type, then three amounts where the last is the
                // first less the second, 4000 - 500 = 3500.
                Assert.Equal(new[] { "翠湖小区", "装修押金", "4000", "500", "3500" }, rows[1]);
                // The grand total leaves the type cell empty, and 9000 - 2500 = 6500 holds there
                // as well.
                Assert.Equal(new[] { "总合计", "", "9000", "2500", "6500" }, rows.Last());
            });
        }

        [Fact]
        public void VillageDepositSummaryNeedsAPeriodAndSumsTheVillagesDeposits()
        {
            Show("VillageForegiftSummaryPlugin", screen =>
            {
                Assert.Equal(new[] { "请先输入费用期间！" }, Messages(() => DoWork(screen)));
                ((Control)Field(screen, "txtCostPeriod")).Text = "202406";
                DoWork(screen);
                var rows = Shown(Pivot(screen, "pivotGridControl1"));
                // Only one village has deposits, so its row and the total carry the same 5000,
                // 2000 and 3000.
                Assert.Equal(new[] { "阳光花园", "装修押金", "5000", "2000", "3000" }, rows[1]);
                Assert.Equal(new[] { "总合计", "", "5000", "2000", "3000" }, rows.Last());
            });
        }

        /// <summary>Opens the plugin's screen in a shown form, as the host does, and runs the checks on it.</summary>
        static void Show(string plugin, Action<Control> checks)
        {
            // Disposing the form after the checks also disposes the screen, so no window stays
            // open into the next test.
            using (var form = new Form { Width = 1000, Height = 600 })
            {
                var screen = ServiceFactory.GetService<IPlugin>(plugin).PluginControls().UserControlContainer;
                form.Controls.Add(screen);
                // Showing the form creates the handles, and DoEvents processes the pending
                // messages so the screen's load work has run before the checks.
                form.Show();
                Application.DoEvents();
                checks(screen);
            }
        }

        static object Field(object o, string name)
        {
            // Finds an instance field, public or not, on the runtime type; the name must resolve
            // there, since a null FieldInfo cannot be read.
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        static PivotGridControl Pivot(object screen, string name)
        {
            return (PivotGridControl)Field(screen, name);
        }

        /// <summary>
        /// Clicks the dialog's 确认 operator through its button, so its click handlers run as for a
        /// user; exactly one such operator must exist.
        /// </summary>
        static void Confirm(Form dialog)
        {
            ((CYLEREL.UI.Components.BasePopForm)dialog).Operators.Single(o => o.Name == "确认").Button.PerformClick();
        }

        static void Set(object o, string name, object value)
        {
            // Only non-public fields are searched, unlike Field, so the name must be a private or
            // otherwise non-public field of the runtime type.
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
        }

        /// <summary>The screen's query as its background worker runs it.</summary>
        static void DoWork(object screen)
        {
            // The worker's handler runs on the calling thread, so the query finishes before this
            // returns, and any box it opens is modal on the UI thread, where Messages can answer
            // it.
            Call(screen, "backgroundWorker1_DoWork", null, new System.ComponentModel.DoWorkEventArgs(null));
        }

        /// <summary>Runs the screen's own handler, as its button or dialog does.</summary>
        static void Call(object o, string method, params object[] args)
        {
            try
            {
                // The handler is found by name among instance methods, public or not, and args
                // must match its parameters in number and type.
                o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrowing the inner exception lets a test see the handler's own exception
                // instead of the reflection wrapper.
                throw ex.InnerException;
            }
        }

        /// <summary>The texts of the message boxes the action shows, each answered with its default button; other dialogs go to the handler.</summary>
        static List<string> Messages(Action action, Action<Form> dialog = null)
        {
            var texts = new List<string>();
            // A Windows Forms timer ticks only while the UI thread pumps messages, as the modal
            // loop of any box or dialog from the action does; the timer is disposed once the
            // action returns.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The last modal form is the innermost one, so a box opened from a dialog is
                    // answered before its dialog.
                    var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    // Tag marks a form already taken, so later ticks skip it while it closes or
                    // while its handler runs.
                    if (box == null || box.Tag != null) return;
                    box.Tag = "seen";
                    // Message boxes are plain Form instances; any subclass counts as a dialog for
                    // the handler.
                    if (box.GetType() != typeof(Form))
                    {
                        // BeginInvoke lets this tick return, so the timer keeps answering boxes
                        // the handler raises; clearing Tag afterwards lets a dialog that stays
                        // open be handed over again.
                        box.BeginInvoke((Action)(() => { dialog(box); box.Tag = null; }));
                        return;
                    }
                    texts.Add(FormDriver.MessageText(box));
                    // AcceptButton is the box's default button; a box without one is closed
                    // instead.
                    if (box.AcceptButton != null) box.AcceptButton.PerformClick();
                    else box.Close();
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>The texts of a shown row under the given column captions.</summary>
        static string[] Cells(List<string[]> rows, int row, params string[] captions)
        {
            // Each caption is looked up in the header row; a caption missing from the header gives
            // index -1, and reading that index throws.
            return captions.Select(c => rows[row][Array.IndexOf(rows[0], c)]).ToArray();
        }

        /// <summary>The pivot as shown: the header, then each row's texts.</summary>
        static List<string[]> Shown(PivotGridControl pivot)
        {
            // The pivot shows its data through exactly one child DataGridView, as Single requires.
            var grid = pivot.Controls.OfType<DataGridView>().Single();
            var rows = new List<string[]> { grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray() };
            // Convert.ToString turns null cells into "", so empty totals compare as empty strings.
            rows.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()));
            return rows;
        }
    }
}
