using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Web;
using System.Web.Caching;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;
using CYLEREL.UI.Components;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.ReceivableManagement.FormsAndControls;
using DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.CorrectionListSh;
using DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.IncomeInfoManagement;
using MyNPOI;
using Newtonsoft.Json.Linq;
using Winforms.Plugins.Shared;
using Winforms.Plugins.Shared.Classes;
using Xunit;
using static FeeProgram.Tests.FormDriver;

namespace FeeProgram.Tests
{
    /// <summary>
    /// The receivables screens (收款管理, 临时收费, 更正单审核) as the program opens them: plugin from the container, screen in a
    /// shown form, operators clicked, dialogs answered, against FeeApi.
    /// </summary>
    // One at a time with the other classes that point the client's one ApiHost (a process-wide cache entry) at their server.
    [Collection("FeeApi")]
    public class ReceivablesTests : IClassFixture<FeeApiServer>, IDisposable
    {
        private static readonly Guid Village = new Guid("00000003-0000-0000-0000-000000000001");
        private readonly FeeApiServer server;
        private readonly Form host = new Form();

        public ReceivablesTests(FeeApiServer server)
        {
            this.server = server;
            server.SignIn(host);
            host.Show();
        }

        public void Dispose()
        {
            host.Close();
        }

        [Fact]
        public void IncomeRecordsAreQueriedPagedAndOpenTheirPayments()
        {
            var screen = Open("IncomeInfoPlugin");
            Call(screen, "simpleButton1_Click", null, EventArgs.Empty);
            Assert.Equal(4, Rows<IncomeInfoModel>(screen).Count);

            Field<TextEdit>(screen, "txt_AdjustPerson").Text = "王明一";
            Call(screen, "simpleButton1_Click", null, EventArgs.Empty);
            var income = Assert.Single(Rows<IncomeInfoModel>(screen));
            Assert.Equal("现金", income.PaymentMethod);

            int payments = -1;
            using (new Dialogs(form => payments = form is FrmPaymentHistory ? Rows<PaymentHistoryReceivalbeModel>(form).Count : -2))
                Call(screen, "repositoryItemHyperLinkEdit1_Click", null, EventArgs.Empty);
            Assert.Equal(3, payments);
        }

        [Fact]
        public void TemporaryChargeAddedForAPickedHouseIsListed()
        {
            var add = new TempCharge_Add(0, Village);
            add.Show();
            using (new Dialogs(PickFirstHouse))
                Call(add, "simpleButton1_Click", null, EventArgs.Empty);
            Field<CustomLookUpEdit>(add, "cboItem").EditValue = new Guid("00000010-0000-0000-0000-000000000005");
            Field<ComboBoxEdit>(add, "cmb_PaymentMode").SelectedIndex = 0;
            Field<TextEdit>(add, "txt_ChargeAmount").Text = "88.50";
            var dialogs = new Dialogs();
            using (dialogs)
                Click(add, "保存");
            Assert.Contains(dialogs.Messages, m => m.Contains("临时费用收取成功"));

            var saved = Records("TempCharge").Single(x => (decimal)x["ChargeAmount"] == 88.50m);
            Assert.Equal("王明一", (string)saved["CustomerName"]);
            Assert.Equal("202406", (string)saved["CostPeriod"]);
            Assert.Single(Records("PrintMain"), x => (string)x["BusinessKey"] == (string)saved["ID"]);

            var screen = Open("TempChargePlugin");
            Call(screen, "simpleButton1_Click", null, EventArgs.Empty);
            Assert.Contains(Rows<TempChargeInfoModel>(screen), x => x.ID == (Guid)saved["ID"] && x.ChargItem == "装修垃圾清运费" && x.ChargeAmount == "88.50");
        }

        [Theory]
        [InlineData("", "缴费金额不能为空!")]
        [InlineData("0", "缴费金额不能为零!")]
        [InlineData("0.00", "缴费金额不能为零!")]
        [InlineData("-5", "缴费金额格式不合法!")]
        public void TemporaryChargeAmountIsChecked(string amount, string message)
        {
            var add = new TempCharge_Add(0, Village);
            add.Show();
            using (new Dialogs(PickFirstHouse))
                Call(add, "simpleButton1_Click", null, EventArgs.Empty);
            Field<CustomLookUpEdit>(add, "cboItem").EditValue = new Guid("00000010-0000-0000-0000-000000000005");
            Field<TextEdit>(add, "txt_ChargeAmount").Text = amount;
            int before = Records("TempCharge").Count;
            var dialogs = new Dialogs();
            using (dialogs)
                Click(add, "保存");
            Assert.Equal(new[] { message }, dialogs.Messages);
            Assert.Equal(before, Records("TempCharge").Count);
            add.Close();
        }

        [Fact]
        public void OnlyChargesOfTheCurrentPeriodAreDeleted()
        {
            var business = ServiceFactory.GetService<ITempChargeBusiness>();
            var old = business.Create(new TempChargeInfo { VillageId = Village, HouseId = new Guid("0000000f-0000-0000-0000-000000000012"), ItemId = new Guid("00000010-0000-0000-0000-000000000005"), ChargeAmount = 7m, CustomerName = "旧期间", CostPeriod = "202405", ChargeTime = new DateTime(2024, 5, 20) });
            var screen = Open("TempChargePlugin");
            Field<ComboBoxEdit>(screen, "ccb_costperiod").SelectedIndex = 0;
            Call(screen, "simpleButton1_Click", null, EventArgs.Empty);

            Select(screen, Rows<TempChargeInfoModel>(screen).FindIndex(x => x.ID == old.ID));
            var dialogs = new Dialogs();
            using (dialogs)
                Click(screen, "删除");
            Assert.Contains("删除失败!原因:房号1-102不在当前费用所属期间!不能删除", dialogs.Messages);

            var current = new Guid("00000014-0000-0000-0000-000000000003");
            Select(screen, Rows<TempChargeInfoModel>(screen).FindIndex(x => x.ID == current));
            dialogs = new Dialogs();
            using (dialogs)
                Click(screen, "删除");
            Assert.Contains("删除成功!", dialogs.Messages);
            Assert.DoesNotContain(Rows<TempChargeInfoModel>(screen), x => x.ID == current);
            Assert.Contains(Rows<TempChargeInfoModel>(screen), x => x.ID == old.ID);
        }

        [Fact]
        public void ImportAddsTheGoodLinesAndNamesTheBadOnes()
        {
            var file = Path.Combine(Path.GetTempPath(), "temp-charge-import-" + Guid.NewGuid() + ".xls");
            var table = new System.Data.DataTable("Sheet1");
            foreach (var column in "社区,楼栋,房号,科目,金额,缴费方式,缴费人,缴费日期,电话,备注".Split(','))
                table.Columns.Add(column);
            table.Rows.Add("V001", "1栋", "1-201", "装修垃圾清运费", "66.6", "现金", "孙明三", "2024-06-12", "13900000002", "导入");
            table.Rows.Add("V001", "1栋", "9-999", "装修垃圾清运费", "10", "现金", "无此房", "2024-06-12", "", "");
            table.Rows.Add("V001", "1栋", "1-201", "装修垃圾清运费", "abc", "现金", "孙明三", "2024-06-13", "", "");
            var set = new System.Data.DataSet();
            set.Tables.Add(table);
            NPOIHelper.ExportDataToExcel(set, file);

            var screen = Open("TempChargePlugin");
            string result = null;
            using (new Dialogs(form =>
            {
                var import = (FrmImport)form;
                Field<TextEdit>(import, "txtFile").Text = file;
                Click(import, "导入");
                result = Field<MemoEdit>(import, "memoResult").Text;
            }))
                Click(screen, "导入");

            Assert.StartsWith("导入完成：成功1条，失败2条。", result);
            Assert.Contains("第2条记录导入失败！失败原因：该房产不存在！", result);
            Assert.Contains("第3条记录导入失败！失败原因：金额格式不正确！", result);
            Assert.Single(Records("TempCharge"), x => (decimal)x["ChargeAmount"] == 66.6m && (string)x["Note"] == "导入");
        }

        [Fact]
        public void CorrectionAddedFromPaymentsPassesFirstThenSecondApproval()
        {
            var screen = Open("CorrectionListAuditPlugin");
            using (new Dialogs(AddCorrection))
                Click(screen, "新增");
            var saved = Records("CorrectionList").Single(x => (string)x["Refund_Resion"] == "金额录错");
            Assert.Equal(223.75m, (decimal)saved["RefundOrder_Amt"]);
            Assert.StartsWith("V001GZ", (string)saved["BilNo"]);
            Assert.Single(Records("TF_CorrectionList"), x => (string)x["BilNo"] == (string)saved["BilNo"]);

            Call(screen, "bt_Select_Click", null, EventArgs.Empty);
            Func<int> row = () => Rows<CorrectionListModel>(screen).FindIndex(x => x.BilNo == (string)saved["BilNo"]);
            Assert.Equal("待审核", Rows<CorrectionListModel>(screen)[row()].State);

            foreach (var step in new[] { "第一审批", "第二审批" })
            {
                Select(screen, row());
                var messages = new List<string>();
                using (new Dialogs(form =>
                {
                    var approve = (FrmCorrectionListShPlugin_Add)form;
                    Assert.Equal("金额录错", Field<MemoEdit>(approve, "txtReason").Text);
                    messages.AddRange(Answer(() => Click(approve, "审核通过")));
                }))
                    Click(screen, step);
                Assert.Equal(new[] { step + "完成：审核通过" }, messages);
            }
            var approved = Rows<CorrectionListModel>(screen)[row()];
            Assert.Equal(new[] { "审核通过", "审核通过", "审核通过", "admin" }, new[] { approved.State, approved.ShState, approved.ShTState, approved.ShTMan });
        }

        [Fact]
        public void ApprovalsKeepTheirOrder()
        {
            var screen = Open("CorrectionListAuditPlugin");
            Call(screen, "bt_Select_Click", null, EventArgs.Empty);
            Func<string, int> row = no => Rows<CorrectionListModel>(screen).FindIndex(x => x.BilNo == no);
            Func<string, string, string, List<string>> approve = (no, step, button) =>
            {
                Select(screen, row(no));
                var messages = new List<string>();
                using (new Dialogs(form => messages.AddRange(Answer(() => Click((BasePopForm)form, button)))))
                    Click(screen, step);
                return messages;
            };

            Assert.Equal(new[] { "该更正单未通过第一审批，不能进行第二审批！" }, approve("GZ20240601", "第二审批", "审核通过"));
            Assert.Equal(new[] { "审核不通过时，审核意见不能为空！" }, approve("GZ20240601", "第一审批", "审核不通过"));
            Assert.Equal(new[] { "第一审批完成：审核通过" }, approve("GZ20240601", "第一审批", "审核通过"));
            Assert.Equal(new[] { "该更正单已完成第一审批，不能重复审批！" }, approve("GZ20240601", "第一审批", "审核通过"));
            Assert.Equal("待审核", Rows<CorrectionListModel>(screen)[row("GZ20240601")].State);
        }

        [Fact]
        public void CorrectionNeedsAccountReasonAndPayments()
        {
            var add = new FrmCorrectionListShPlugin_Add(0, null, 0, 0, Village);
            add.Show();
            Func<List<string>> save = () => Answer(() => Click(add, "保存"));
            Assert.Equal(new[] { "开户行不能为空!" }, save());
            using (new Dialogs(PickFirstAccount))
                Call(add, "SelectBank");
            Field<TextEdit>(add, "txtCashier").Text = "王明一";
            Assert.Equal(new[] { "更正原因不能为空!" }, save());
            Field<MemoEdit>(add, "txtReason").Text = "重复收款";
            Assert.Equal(new[] { "请添加更正的缴费记录!" }, save());
            add.Close();
        }

        // ---- the dialogs' answers ----

        private static void PickFirstHouse(Form form)
        {
            var houses = form.Controls.OfType<PanelControl>().SelectMany(x => x.Controls.OfType<UserControl>()).Single();
            Wait(() => Rows<DRAVOLIA.Fee.Model.DataBase.HouseInfoModel>(houses).Count > 0);
            Select(houses, 0);
            Click((BasePopForm)form, "确定");
        }

        private static void PickFirstAccount(Form form)
        {
            var accounts = form.Controls.OfType<PanelControl>().SelectMany(x => x.Controls.OfType<UserControl>()).Single();
            Wait(() => Rows<DRAVOLIA.Fee.Model.DataBase.Bank_Info_All_ListModel>(accounts).Count > 0);
            Select(accounts, 0);
            Click((BasePopForm)form, "保存");
        }

        /// <summary>The new correction: an account, the payee, the reason and the first payment of the first income record.</summary>
        private static void AddCorrection(Form form)
        {
            var add = (FrmCorrectionListShPlugin_Add)form;
            using (new Dialogs(PickFirstAccount))
                Call(add, "SelectBank");
            Field<TextEdit>(add, "txtCashier").Text = "王明一";
            Field<MemoEdit>(add, "txtReason").Text = "金额录错";
            using (new Dialogs(lines =>
            {
                var list = lines.Controls.OfType<PanelControl>().SelectMany(x => x.Controls.OfType<UserControl>()).Single();
                Wait(() => Rows<IncomeInfoCorrectionListModel>(list).Count > 0);
                Select(list, Rows<IncomeInfoCorrectionListModel>(list).FindIndex(x => x.Payer == "王明一" && x.CostPeriod == "202404"));
                Click((BasePopForm)lines, "保存");
            }))
                Call(add, "AddFree");
            Assert.Equal(new[] { "更正单新增成功!" }, Answer(() => Click(add, "保存")));
        }

        // ---- helpers ----

        private Control Open(string plugin)
        {
            var screen = ServiceFactory.GetService<IPlugin>(plugin).PluginControls().UserControlContainer;
            host.Controls.Clear();
            host.Controls.Add(screen);
            Application.DoEvents();
            return screen;
        }

        private List<JObject> Records(string controller)
        {
            return server.Records(controller).Where(x => (bool?)x["GcFlag"] != true).ToList();
        }

        private static void Select(Control owner, int row)
        {
            Assert.True(row >= 0, "row not listed");
            Field<GridView>(owner, "gridView1").FocusedRowHandle = row;
        }
    }
}
