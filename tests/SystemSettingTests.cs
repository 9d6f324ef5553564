/*
 * Opens the system settings screens inside a host form and works them as a user would: it types
 * into their editors, clicks their buttons and operators, and answers the dialogs they raise. Each
 * test gets a new instance, so the constructor logs in, caches the user and the host form in the
 * HttpRuntime cache, and shows the host before any screen is added; Dispose then removes the host
 * with every screen on it. Answering runs an action while a timer reads and closes message boxes
 * and hands each other dialog once to a callback. Rows and Select read from and select in the grid
 * wrapped by each screen's gridControl1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Caching;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;
using CYLEREL.UI.Components;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model.SystemSetting;
using Winforms.Plugins.Shared;
using Xunit;
using static FeeProgram.Tests.FormDriver;

namespace FeeProgram.Tests
{
    // The system settings' screens as the main window opens them: container -> plugin -> screen -> remoting business -> HTTP -> FeeApi.
    [Collection("FeeApi")]
    public class SystemSettingTests : IClassFixture<FeeApiServer>, IDisposable
    {
        /// <summary>
        /// Seed dictionary chosen in the add dialog and the filter; its rows show the dictionary
        /// name 缴费方式.
        /// </summary>
        private static readonly Guid PaymentDic = Guid.Parse("00000009-0000-0000-0000-000000000001");
        private readonly Form host = new Form();

        public SystemSettingTests(FeeApiServer server)
        {
            var user = ServiceFactory.GetService<ISysUserBusiness>().Login(new SysUser { LoginName = "admin", Password = MD5.MD5Encrypt("admin123") });
            // The user and, below, the host form go into the process-wide HttpRuntime cache,
            // replacing the previous test's entries.
            HttpRuntime.Cache.Insert("SysUser", user, null, Cache.NoAbsoluteExpiration, Cache.NoSlidingExpiration);
            HttpRuntime.Cache["FormHost"] = host;
            // Shown before any screen is added, so each screen added later gets its handle while
            // the host is already visible.
            host.Show();
        }

        public void Dispose()
        {
            // Disposing the host also disposes the screens added to it as child controls.
            host.Dispose();
        }

        private UserControlWithCallBack Open(string plugin)
        {
            var screen = ServiceFactory.GetService<IPlugin>(plugin).PluginControls().UserControlContainer;
            host.Controls.Add(screen);
            return screen;
        }

        /// <summary>The dictionary items screen, once its first query and its dictionary list (bound from a worker thread) are in.</summary>
        private UserControlWithCallBack OpenDicItems()
        {
            var screen = Open("DicItemPlugin");
            // Without this wait, the add dialog and the filter could read an empty dictionary
            // list.
            WaitFor(() => Find<CustomLookUpEdit>(screen, "cb_DicName").Properties.DataSource != null);
            return screen;
        }

        private static List<T> Rows<T>(Control screen)
        {
            var view = (GridView)Find<GridControl>(screen, "gridControl1").MainView;
            // Row handles run from 0 to RowCount - 1, and GetRow returns each row's bound object
            // cast to the model type.
            return Enumerable.Range(0, view.RowCount).Select(i => (T)view.GetRow(i)).ToList();
        }

        private static void WaitFor(Func<bool> done)
        {
            // Pumps messages every 50 ms for at most 100 rounds, about five seconds, then asserts
            // the condition, so a timeout fails the test.
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(done());
        }

        /// <summary>Runs the action while a timer answers the modal windows it opens: message boxes are read and closed,
        /// any other dialog is handed once to the given handler (through the message queue, so its own boxes are answered too).</summary>
        private static List<string> Answering(Action action, Action<Form> dialog = null)
        {
            var messages = new List<string>();
            var seen = new HashSet<Form>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // seen.Add in the filter both skips forms taken on earlier ticks and records
                    // new ones; ToList copies the list before any form is closed.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                    {
                        // A FlowLayoutPanel marks a message box, which is read and closed without
                        // pressing a button; other dialogs get the handler through BeginInvoke, or
                        // are just closed when none is given.
                        if (f.Controls.OfType<FlowLayoutPanel>().Any())
                        {
                            messages.Add(FormDriver.MessageText(f));
                            f.Close();
                        }
                        else
                            f.BeginInvoke(dialog ?? (x => x.Close()), f);
                    }
                };
                timer.Start();
                // The action runs on the UI thread, and the timer ticks only inside the modal
                // loops it opens.
                action();
            }
            return messages;
        }

        private static void Select(Control screen, params int[] rows)
        {
            var grid = Find<GridControl>(screen, "gridControl1").Controls.OfType<DataGridView>().Single();
            // Clearing first makes the given rows the whole selection; with no rows given, nothing
            // stays selected.
            grid.ClearSelection();
            foreach (var i in rows)
                grid.Rows[i].Selected = true;
        }

        [Fact]
        public void AddedItemComesBackInTheQuery()
        {
            var screen = OpenDicItems();
            var dics = Find<CustomLookUpEdit>(screen, "cb_DicName");
            // A random six-character suffix keeps the key unique across runs, so the later query
            // finds exactly one row.
            string key = "Alipay" + Guid.NewGuid().ToString("N").Substring(0, 6);

            var messages = Answering(() => Click(screen, "新增"), dialog =>
            {
                Assert.Equal("新增数据字典项", dialog.Text);
                Find<CustomLookUpEdit>(dialog, "cb_DicName").EditValue = PaymentDic;
                Find<TextEdit>(dialog, "tb_Key").Text = key;
                Find<TextEdit>(dialog, "tb_Name").Text = "支付宝";
                Save(dialog, "新增");
            });
            // Filters the screen by the same dictionary and key, then queries with button1.
            dics.EditValue = PaymentDic;
            Find<TextEdit>(screen, "tb_Key").Text = key;
            Find<SimpleButton>(screen, "button1").PerformClick();

            Assert.Equal(new[] { "新增成功！" }, messages);
            var row = Rows<SysDicItemModel>(screen).Single();
            // The dictionary's name and the 启用 state come back with the new row.
            Assert.Equal(new[] { key, "支付宝", "缴费方式", "启用" }, new[] { row.Key, row.Name, row.SysDicName, row.IsUsing });
        }

        [Fact]
        public void EditSavesTheSelectedRow()
        {
            var screen = OpenDicItems();
            // Filtering by name leaves the single row that is then selected and edited.
            Find<TextEdit>(screen, "tb_Name").Text = "微信";
            Find<SimpleButton>(screen, "button1").PerformClick();
            Select(screen, 0);

            var messages = Answering(() => Click(screen, "编辑"), dialog =>
            {
                var key = Find<TextEdit>(dialog, "tb_Key");
                // The key box shows the existing key but is disabled, so only the name can change.
                Assert.Equal(new object[] { "编辑数据字典项", "WeChat", false }, new object[] { dialog.Text, key.Text, key.Enabled });
                Find<TextEdit>(dialog, "tb_Name").Text = "微信支付";
                Save(dialog, "保存");
            });

            Assert.Equal(new[] { "更新成功!" }, messages);
            // The refreshed grid still holds one row, now renamed, and it keeps its dictionary
            // name.
            Assert.Equal("微信支付", Rows<SysDicItemModel>(screen).Single().Name);
            Assert.Equal("缴费方式", Rows<SysDicItemModel>(screen).Single().SysDicName);
        }

        [Fact]
        public void EditNeedsExactlyOneSelectedRow()
        {
            var screen = OpenDicItems();
            var opened = new List<string>();

            // Tried first with no row selected, then with two; both attempts must be refused.
            Select(screen);
            var none = Answering(() => Click(screen, "编辑"), dialog => { opened.Add(dialog.Text); dialog.Close(); });
            Select(screen, 0, 1);
            var two = Answering(() => Click(screen, "编辑"), dialog => { opened.Add(dialog.Text); dialog.Close(); });

            Assert.Equal(new[] { "请选择一行进行编辑!" }, none);
            Assert.Equal(new[] { "请选择一行进行编辑!" }, two);
            // No dialog reached the handler in either case, so the edit form never opened.
            Assert.Empty(opened);
        }

        [Fact]
        public void LogQueryFiltersAndPages()
        {
            var logs = ServiceFactory.GetService<ISysLogBusiness>();
            // Twenty-five entries one minute apart, newest first, all matched by the operator
            // filter "pager".
            for (int i = 0; i < 25; i++)
                logs.Create(new SysLog { OperationType = "新增", Operator = "pager", Description = "日志 " + i, OperateTime = DateTime.Now.AddMinutes(-i) });
            // A week-old entry with the same operator, which the expected count of 25 leaves out.
            logs.Create(new SysLog { OperationType = "新增", Operator = "pager", Description = "上周的日志", OperateTime = DateTime.Now.AddDays(-7) });
            var screen = Open("SysLogPlugin");
            Find<TextEdit>(screen, "txtOperator").Text = "pager";

            Find<SimpleButton>(screen, "btn_search").PerformClick();
            var pager = screen.Controls.Find("panel2", true).Single().Controls.OfType<Pager2>().Single();
            // The first page holds 20 rows, so 25 entries make 2 pages, and the newest entry, 日志
            // 0, comes first.
            Assert.Equal(20, Rows<SysLogModel>(screen).Count);
            Assert.Equal("日志 0", Rows<SysLogModel>(screen).First().Description);
            Assert.Contains("共 2 页，共 25 条", pager.Controls.OfType<Label>().Single().Text);

            pager.Controls.OfType<Button>().Single(b => b.Text == "下一页").PerformClick();
            // The next page holds the remaining five, 日志 20 to 日志 24, in the same newest-first
            // order.
            Assert.Equal(Enumerable.Range(20, 5).Select(i => "日志 " + i), Rows<SysLogModel>(screen).Select(l => l.Description));
        }
    }
}
