/*
 * Runs xUnit tests that open the fee program's base data and organisation dialogs against a
 * FeeApiServer signed in on a shown host form. The tests set the dialogs' controls and trigger
 * saves, then check the texts of the message boxes shown and the records or business objects that
 * result. A modal window blocks the test until it closes, so a Windows Forms timer started in the
 * constructor looks every 50 ms for a new modal window. Message boxes go to the messages list and
 * are confirmed; any other modal window is passed to the next handler in the dialogs queue, which
 * a test must enqueue before the click that opens it. A handler's exception is kept in failure and
 * thrown from Dispose, which also requires every queued handler to have been used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Caching;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;
using CYLEREL.UI.Components;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DRAVOLIA.Fee.Common.FormsAndControls;
using DRAVOLIA.Fee.DataBase.FormsAndControls;
using DRAVOLIA.Fee.DataBase.FormsAndControls.HouseInfoManage;
using DRAVOLIA.Fee.DataBase.FormsAndControls.InstrumentManage;
using DRAVOLIA.Fee.DataBase.FormsAndControls.PrintTemplate;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.SystemSetting.FormsAndControls;
using Newtonsoft.Json.Linq;
using Xunit;
using static FeeProgram.Tests.FormDriver;

namespace FeeProgram.Tests
{
    // Forms drawn from several test threads at once crash Mono's GDI+, and ApiHost and FormHost are process-wide: these
    // tests run alone, after the other classes.
    [CollectionDefinition("BaseDataDialogs", DisableParallelization = true)]
    public class BaseDataDialogsCollection
    {
    }

    /// <summary>
    /// The base data and organisation dialogs whose opening screens are not among the program's files, opened as those
    /// screens would (dialog -> remoting business -> FeeApi), each test on a freshly seeded FeeApi; modal windows are answered
    /// by a timer: message boxes are read and confirmed, other dialogs handed to the queued handlers.
    /// </summary>
    [Collection("BaseDataDialogs")]
    public class BaseDataDialogTests : IDisposable
    {
        /// <summary>
        /// Ids of seeded records: tests pass them to dialogs or compare their ToString text with
        /// string fields of server records, as in the ItemIds and ChargItemId checks, where
        /// Property and Water are the expected charge items.
        /// </summary>
        private static readonly Guid Yangguang = new Guid("00000003-0000-0000-0000-000000000001"), Cuihu = new Guid("00000003-0000-0000-0000-000000000002");
        private static readonly Guid House101 = new Guid("0000000f-0000-0000-0000-000000000011"), House102 = new Guid("0000000f-0000-0000-0000-000000000012");
        private static readonly Guid Property = new Guid("00000010-0000-0000-0000-000000000001"), Water = new Guid("00000010-0000-0000-0000-000000000003");
        /// <summary>
        /// Shown in the constructor after sign-in; it stays open through each test and holds the
        /// organisation picker in the last one.
        /// </summary>
        private readonly Form host = new Form();
        private readonly FeeApiServer server = new FeeApiServer();
        /// <summary>
        /// Texts of message boxes in the order they appeared; tests assert the whole list, so an
        /// extra, missing or reordered box fails them.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Handlers for modal windows that are not message boxes, taken first in first out, one per
        /// window.
        /// </summary>
        private readonly Queue<Action<Form>> dialogs = new Queue<Action<Form>>();
        /// <summary>
        /// Modal windows already answered; without it each tick would take the same still-open
        /// window again, recording its message twice or using up another handler.
        /// </summary>
        private readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread from the message loop, so it also
        /// fires while a modal window's own loop runs and the test's click is blocked.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// First exception from window handling; later ones are dropped by the ?? so the first
        /// cause is the one reported.
        /// </summary>
        private Exception failure;

        public BaseDataDialogTests()
        {
            server.SignIn(host);
            host.Show();
            timer.Tick += Answer;
            timer.Start();
        }

        public void Dispose()
        {
            // The timer goes first, so no tick runs while the forms and the server are torn down.
            timer.Dispose();
            host.Dispose();
            server.Dispose();
            // Thrown before the queue check, so a handler that failed is reported itself rather
            // than as a leftover handler.
            if (failure != null)
                throw new Exception("modal window handling failed", failure);
            Assert.Empty(dialogs);
        }

        [Fact]
        public void CommunityNeedsItsRegionsAndKeepsThemWithItsOfficesNumber()
        {
            var form = Open(new FrmVillage(Cuihu));
            // This save comes before any region is chosen and must be refused with the province
            // message; as messages holds only that text, the second save must show no box at all.
            Save(form, "保存");
            Pick(Find<ComboBoxEdit>(form, "cb_Province"), "湖南省");
            Pick(Find<ComboBoxEdit>(form, "cb_City"), "长沙市");
            Pick(Find<ComboBoxEdit>(form, "cb_Country"), "岳麓区");
            Find<TextEdit>(form, "tb_ChargeArea").Text = "49000.5";
            Save(form, "保存");

            Assert.Equal(new[] { "省不能为空！" }, messages);
            var saved = ServiceFactory.GetService<IVillageBusiness>().GetVillageById(Cuihu);
            // The picked province, city and county ids are compared as text, and VillageNo must
            // still be YF02, which this form never set.
            Assert.Equal(new[] { "00000050-0000-0000-0000-000000000002", "00000050-0000-0000-0000-000000000013", "00000050-0000-0000-0000-000000000024" },
                new[] { saved.ProvinceId, saved.CityId, saved.CountyId }.Select(x => x.ToString()));
            Assert.Equal(49000.5m, saved.ChargeArea);
            Assert.Equal("YF02", saved.VillageNo);
        }

        [Fact]
        public void OwnerJoinsAHouseOnlyBesideItsOneContactAndTitleHolder()
        {
            var form = Open(new FrmAddOwner(House101));
            // Row 0 is 李秀英 and row 1 is 陈建国 in the selections below.
            Assert.Equal(new[] { "李秀英", "陈建国" }, Rows<OwnerModel>(form, null).Select(o => o.OwnerName));
            // First try: row 0 as main contact, refused because the house already has one; second:
            // both rows while contact is still ticked, refused with the one-person message; third:
            // row 1 alone without contact, which adds the record checked below.
            Find<CheckEdit>(form, "cb_Contact").Checked = true;
            Select(form, null, 0);
            Save(form, "保存");
            Select(form, null, 0, 1);
            Save(form, "保存");
            Find<CheckEdit>(form, "cb_Contact").Checked = false;
            Select(form, null, 1);
            Save(form, "保存");

            Assert.Equal(new[] { "已有主要联系人，新增失败！", "主要联系人和产权人只能有一个人，新增失败！" }, messages);
            var added = server.Records("OwnerHouse").Single(x => (string)x["OwnerId"] == "00000051-0000-0000-0000-000000000003");
            // The casts read the JSON numbers as long, so the expected values are long literals
            // too, as object.Equals treats a boxed int and a boxed long as different.
            Assert.Equal(new object[] { House101.ToString(), 0L, 0L, "0000000a-0000-0000-0000-000000000803" },
                new object[] { (string)added["HouseId"], (long)added["ContactFlag"], (long)added["IsGo"], (string)added["OwnerNature"] });
        }

        [Fact]
        public void MeterIsNumberedOncePerCommunityTakesItsChargeItemAndIsBoundToAHouse()
        {
            var meter = Open(new FrmAddInstrument(Guid.Empty));
            Find<TextEdit>(meter, "tb_instrumentNo").Text = "SB-0001";
            Find<TextEdit>(meter, "txt_initial").Text = "0";
            Find<TextEdit>(meter, "txt_max").Text = "999";
            Find<TextEdit>(meter, "txt_Rate").Text = "1";
            // The first click, with SB-0001, must be refused as a number already used in this
            // community; the second, with SB-0009, is the one that saves.
            meter.Operators[1].Button.PerformClick();
            Find<TextEdit>(meter, "tb_instrumentNo").Text = "SB-0009";
            meter.Operators[1].Button.PerformClick();
            Find<XtraTabControl>(meter, "tabc_instrument").SelectedTabPageIndex = 1;
            // Enqueued before the click, because PerformClick opens the charge item dialog modally
            // and returns only after that dialog closes.
            dialogs.Enqueue(item =>
            {
                Find<CustomLookUpEdit>(item, "cb_ChargeItem").EditValue = Water;
                Find<DateEdit>(item, "dt_chargeStartDate").EditValue = new DateTime(2025, 1, 15);
                Save(item, "保存");
            });
            meter.Operators[0].Button.PerformClick();

            Assert.Equal(new[] { "同一个社区下,仪表编号不能重复！", "仪表基本信息保存成功！" }, messages);
            var id = (string)server.Records("InstrumentInfo").Single(x => (string)x["InstNo"] == "SB-0009")["ID"];
            var charge = server.Records("InstChargeItem").Single();
            // A charge starting 2025-01-15 must end its cycle on 2025-02-14, one month later less
            // a day; Date drops any time of day the record holds.
            Assert.Equal(new object[] { id, "00000011-0000-0000-0000-000000000003", new DateTime(2025, 1, 15), new DateTime(2025, 2, 14) },
                new object[] { (string)charge["InstId"], (string)charge["StandardId"], ((DateTime)charge["ChargStartDate"]).Date, ((DateTime)charge["CycleEndDate"]).Date });
            Assert.Equal(new[] { "水费" }, Rows<HouseChargeItemModel>(meter, "grid_instItem").Select(x => x.ChargeItemName));

            var bind = Open(new FrmAddHouseInstrument(false, House102));
            // The meter's row is found by its number, so the test does not depend on the grid's
            // order; a missing meter gives -1 and the row lookup in Select throws.
            Select(bind, null, Rows<InstrumentModel>(bind, null).FindIndex(x => x.InstNumber == "SB-0009"));
            Save(bind, "保存");
            var bound = server.Records("HouseInstInfo").Single();
            Assert.Equal(new[] { House102.ToString(), id }, new[] { (string)bound["HouseId"], (string)bound["InstId"] });
        }

        [Fact]
        public void CollectionAgreementTakesAHouseWithoutOneAndKeepsItsItems()
        {
            bool committed = false;
            var form = Open(new FrmCollectionAgreement());
            // Set after Open, so only a raise during the saves below makes committed true.
            form.CommitEvent = () => committed = true;
            ChooseHouse(form, 0);
            Find<TextEdit>(form, "txt_CustomerName").Text = "赵明二";
            Find<TextEdit>(form, "txt_Identity").Text = "440301198202020022";
            Find<TextEdit>(form, "txt_BankCardNo").Text = "6222000000000010";
            Find<CustomLookUpEdit>(form, "cb_bankInfoList").EditValue = new Guid("00000055-0000-0000-0000-000000000001");
            var items = Find<CheckedListBoxControl>(form, "cklst_Item");
            // First save has no item ticked and is refused; the second, with item 0, is refused
            // because the house of picker row 0 already has an agreement; the third, for row 1
            // with items 0 and 2, saves.
            Save(form, "保存");
            items.SetItemChecked(0, true);
            Save(form, "保存");
            ChooseHouse(form, 1);
            items.SetItemChecked(0, true);
            items.SetItemChecked(2, true);
            Save(form, "保存");

            Assert.Equal(new[] { "请选择收费项目!", "此房产已存在托收协议!" }, messages);
            Assert.True(committed);
            var saved = server.Records("CollectionAgreement").Single(x => (string)x["HouseId"] == House102.ToString());
            // Items 0 and 2 of the list must be the Property and Water charge items, stored in
            // that order.
            Assert.Equal(new[] { Property.ToString(), Water.ToString() }, saved["ItemIds"].Select(x => (string)x));

            // Reopened by the saved id, the form must show the house as 1-102 and tick the same
            // two items by name.
            var edit = Open(new FrmCollectionAgreement((Guid)saved["ID"], null));
            Assert.Equal("1-102", Find<TextEdit>(edit, "txtHouse").Text);
            Assert.Equal(new[] { "物业费", "水费" }, Find<CheckedListBoxControl>(edit, "cklst_Item").CheckedItems.Cast<object>().Select(x => x.ToString()));
        }

        [Fact]
        public void FinancialSubjectsItemsAreReplacedOnSave()
        {
            var subject = new Guid("00000057-0000-0000-0000-000000000001");
            var form = Open(new FrmFinancialSubject(2, subject));
            // A name of one space must be refused with the empty-name message, so blank names
            // count as empty.
            Find<TextEdit>(form, "txtName").Text = " ";
            Save(form, "保存");
            Find<TextEdit>(form, "txtName").Text = "主营业务收入";
            var all = Find<CheckedListBoxControl>(form, "clbAll");
            // The item is found by its text, so the test does not rely on the list's order.
            all.SetItemChecked(all.Items.Cast<object>().Select(x => x.ToString()).ToList().IndexOf("水费"), true);
            Find<SimpleButton>(form, "simpleButton1").PerformClick();
            Save(form, "保存");

            Assert.Equal(new[] { "财务科目名称不能为空!" }, messages);
            // Sorted by text because the store's order is not part of the check; Property's id
            // sorts before Water's, as they differ only in the last digit, 1 against 3.
            Assert.Equal(new[] { Property.ToString(), Water.ToString() }, server.Records("FinancialSubjectInfo").Where(x => (string)x["FinancialSubjectId"] == subject.ToString()).Select(x => (string)x["ChargItemId"]).OrderBy(x => x));
            Assert.Equal("主营业务收入", ServiceFactory.GetService<IFinancialSubjectBusiness>().GetDtoById(subject).FinancialSubjectName);
        }

        [Fact]
        public void PrintTemplateNeedsANewNameAndKeepsItsFieldPositions()
        {
            var form = Open(new PrintTemplateAdd1());
            Find<TextEdit>(form, "txtName").Text = "催缴单模版";
            // This name is already taken, so 下一步 must be refused before any layout dialog opens;
            // otherwise the empty queue would record a failure.
            Save(form, "下一步");
            Find<TextEdit>(form, "txtName").Text = "缴费通知";
            Find<TextEdit>(form, "txtHeight").Text = "30";
            Find<TextEdit>(form, "txtWidth").Text = "60";
            dialogs.Enqueue(layout =>
            {
                // Controls.Find with false looks only at the layout dialog's direct children by
                // control name, and Single requires exactly one field named 房间代码.
                layout.Controls.Find("房间代码", false).Single().Location = new Point(50, 60);
                Save(layout, "保存");
            });
            Save(form, "下一步");

            Assert.Equal(new[] { "模版名称已存在!", "模版新建成功！" }, messages);
            var template = server.Records("PrintInfo").Single(x => (string)x["Name"] == "缴费通知");
            var code = server.Records("PrintXYInfo").Single(x => (string)x["PrintId"] == (string)template["ID"] && (string)x["Name"] == "房间代码");
            Assert.Equal(new[] { 50, 60 }, new[] { (int)code["X"], (int)code["Y"] });
        }

        [Fact]
        public void OrganisationBecomesAnOfficeOnlyWithoutOneUnderItAndKeepsItsParent()
        {
            var orgs = ServiceFactory.GetService<ISysOrgBusiness>();
            var hq = orgs.GetDtoById(new Guid("00000002-0000-0000-0000-000000000001"));
            var office = orgs.GetDtoById(new Guid("00000002-0000-0000-0000-000000000002"));
            // Changing the headquarters' type to 管理处 must be refused, as the first asserted
            // message shows.
            var form = Open(new SysOrgManagement_Add(1, hq));
            var type = Find<ComboBoxEdit>(form, "cb_OrgType");
            type.SelectedItem = type.Properties.Items.Cast<NameValue<Guid?>>().Single(x => x.Name == "管理处");
            Save(form, "保存");
            var edit = Open(new SysOrgManagement_Add(1, office));
            // Editing an existing office leaves its type locked; only the name changes, and the
            // parent must still be the headquarters.
            Assert.False(Find<ComboBoxEdit>(edit, "cb_OrgType").Enabled);
            Find<TextEdit>(edit, "tb_Name").Text = "一号管理处（东区）";
            Save(edit, "保存");

            Assert.Equal(new[] { "该节点下已存在管理处，修改失败！", "更新成功!" }, messages);
            var saved = orgs.GetDtoById(office.ID);
            Assert.Equal(new object[] { "一号管理处（东区）", hq.ID }, new object[] { saved.Name, saved.ParentId });
        }

        [Fact]
        public void OrganisationPickerPicksAndTicksOrganisationsOfTheTree()
        {
            // Added to the host so that it has a parent on a shown form before ids are set.
            var picker = new PopupSysOrg { ShowCheckBoxes = true };
            host.Controls.Add(picker);
            picker.SetSelected(new Guid("00000002-0000-0000-0000-000000000002"));
            picker.SetChecked(new[] { new Guid("00000002-0000-0000-0000-000000000003"), new Guid("00000002-0000-0000-0000-000000000001") });

            // Value follows SetSelected, while Text lists only the ticked organisations: 一号管理处 is
            // selected but absent from Text.
            Assert.Equal("一号管理处", picker.Value.Name);
            Assert.Equal("云帆物业总部,二号管理处", picker.Text);
        }

        private T Open<T>(T form) where T : Form
        {
            // Show is not modal, so the test goes on at once; DoEvents then handles the messages
            // queued by showing it, before its controls are read.
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Chooses the house of the row in the dialog's house picker.</summary>
        private void ChooseHouse(FrmCollectionAgreement form, int row)
        {
            // Queued before the click, since the picker opens modally and the click returns only
            // after it closes.
            dialogs.Enqueue(picker =>
            {
                Select(picker, null, row);
                Save(picker, "确定");
            });
            Find<SimpleButton>(form, "simpleButton1").PerformClick();
        }

        /// <summary>The records FeeApi holds now for the controller.</summary>
        private static void Pick(ComboBoxEdit box, string name)
        {
            // Single fails the test here when the list has no item, or more than one, with that
            // name.
            box.SelectedItem = box.Properties.Items.Cast<DicItem>().Single(x => x.Name == name);
        }

        private static GridControl Grid(Control root, string name)
        {
            // A null name means the control holds exactly one grid, found at any depth; Single
            // throws otherwise.
            return name == null ? FindAll<GridControl>(root).Single() : Find<GridControl>(root, name);
        }

        private static IEnumerable<T> FindAll<T>(Control root) where T : Control
        {
            // Searches depth first, yielding a matching control before those inside it and
            // searching inside matches too.
            return root.Controls.Cast<Control>().SelectMany(c => (c is T ? new[] { (T)c } : new T[0]).Concat(FindAll<T>(c)));
        }

        private static List<T> Rows<T>(Control root, string grid)
        {
            var view = (GridView)Grid(root, grid).MainView;
            // Each row object of the grid's main view is cast to T, in view order.
            return Enumerable.Range(0, view.RowCount).Select(i => (T)view.GetRow(i)).ToList();
        }

        private static void Select(Control root, string grid, params int[] rows)
        {
            // Selection is made on the DataGridView inside the grid control; clearing first leaves
            // exactly the listed rows selected, and none when no row is given.
            var view = Grid(root, grid).Controls.OfType<DataGridView>().Single();
            view.ClearSelection();
            foreach (var i in rows)
                view.Rows[i].Selected = true;
        }

        /// <summary>A message box: its text is kept and it is confirmed; another modal window goes to the next queued handler.</summary>
        private void Answer(object sender, EventArgs e)
        {
            // The last matching entry of Application.OpenForms is taken and only one window is
            // answered per tick; a window opened from a handler is met on a later tick.
            var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
            if (form == null)
                return;
            seen.Add(form);
            // A plain Form holding a FlowLayoutPanel is taken for a message box; clicking its OK
            // or Yes button closes it and lets the call that raised it go on.
            if (form.GetType() == typeof(Form) && form.Controls.OfType<FlowLayoutPanel>().Any())
            {
                messages.Add(FormDriver.MessageText(form));
                form.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK || b.DialogResult == DialogResult.Yes).PerformClick();
                return;
            }
            if (dialogs.Count == 0)
            {
                // A window no test expected becomes the failure and is closed, so the blocked call
                // returns and Dispose reports it.
                failure = failure ?? new Exception("unexpected window: " + form.Text);
                form.Close();
                return;
            }
            var handler = dialogs.Dequeue();
            // BeginInvoke runs the handler after this tick returns; its exception becomes the
            // failure and the window is closed, so the test does not hang on it.
            form.BeginInvoke((Action)(() =>
            {
                try
                {
                    handler(form);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    form.Close();
                }
            }));
        }
    }
}
