using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Web;
using System.Web.Caching;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;
using BriroVan.SignalR;
using DevExpress.XtraEditors;
using DRAVOLIA.Fee.DataBase.FormsAndControls;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model.DataBase;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json.Linq;
using Winforms.Plugins.Shared;
using Xunit;

namespace FeeProgram.Tests
{
    /// <summary>The batch charge standard screen (StandardSettingPlugin), reached through the container as the program opens it.</summary>
    // One at a time with the other classes that point the client's one ApiHost (a process-wide cache entry) at their server.
    [Collection("FeeApi")]
    public class BaseDataTests : IClassFixture<FeeApiServer>, IDisposable
    {
        private const string Village2 = "00000003-0000-0000-0000-000000000002", Water = "00000010-0000-0000-0000-000000000003";
        private readonly FeeApiServer server;
        private readonly Form host = new Form();
        private readonly StandardSettingManagement screen;

        public BaseDataTests(FeeApiServer server)
        {
            this.server = server;
            server.SignIn(host);
            host.Show();
            screen = (StandardSettingManagement)ServiceFactory.GetService<IPlugin>("StandardSettingPlugin").PluginControls().UserControlContainer;
            host.Controls.Add(screen);
        }

        public void Dispose()
        {
            host.Dispose();
        }

        private T Get<T>(string field)
        {
            return (T)typeof(StandardSettingManagement).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
        }

        private List<StandardSettingModel> Shown
        {
            get { return (List<StandardSettingModel>)Get<DevExpress.XtraGrid.GridControl>("gridControl1").DataSource; }
        }

        /// <summary>Lists the village's houses (the house level of the radio group), then the houses of one building, floor and living state.</summary>
        [Fact]
        public void QueryListsTheHousesOfTheFilters()
        {
            Get<RadioGroup>("radioGroup1").SelectedIndex = 2;
            var pager = screen.Controls.OfType<CYLEREL.UI.Components.Pager2>().Single();
            Assert.Equal(22, pager.NMax);
            Assert.Equal(20, Shown.Count);
            pager.Controls.OfType<Button>().Single(b => b.Text == "下一页").PerformClick();
            Assert.Equal(new[] { "2-1001", "2-1002" }, Shown.Select(h => h.HouseNo));
            Assert.All(Shown, h => Assert.Equal("阳光花园", h.VillageName));

            Get<CYLEREL.UI.Components.CustomLookUpEdit>("cboBuild").EditValue = new Guid("0000000e-0000-0000-0000-000000000002");
            Get<TextEdit>("txtFloor").Text = "1";
            var state = Get<ComboBoxEdit>("cboState");
            state.SelectedItem = state.Properties.Items.Cast<DRAVOLIA.Fee.Model.DicItem>().Single(x => x.Name == "空置");
            Get<SimpleButton>("button1").PerformClick();

            Assert.Equal(new[] { "2-102" }, Shown.Select(h => h.HouseNo));
        }

        /// <summary>
        /// 批量设置 on the selected houses asks to confirm, starts the push connection, sends CreateLists and says the request is
        /// submitted; the stand-in server keeps the standard on each house and pushes its reply.
        /// </summary>
        [Fact]
        public void BatchSettingStoresTheStandardOnTheSelectedHousesAndPushesTheReply()
        {
            SignalRUtils.Connection = PushConnection("admin", MD5.MD5Encrypt("admin123"));
            var replies = new List<string>();
            var replied = new ManualResetEventSlim();
            SignalRUtils.Connection.CreateHubProxy("PushHub").On("ReceiveMsg", new Action<string, string, string>((name, type, text) => { replies.Add(text); replied.Set(); }));
            try
            {
                Get<CYLEREL.UI.Components.CustomLookUpEdit>("cboVillage").EditValue = new Guid(Village2);
                Get<RadioGroup>("radioGroup1").SelectedIndex = 2;
                var item = Get<ComboBoxEdit>("cboItem");
                item.SelectedItem = item.Properties.Items.Cast<DRAVOLIA.Fee.Model.DicItem>().Single(x => x.Name == "水费");
                Assert.Equal("水费3.2元", Get<ComboBoxEdit>("cboStandard").Text);
                Get<DateEdit>("dteStart").EditValue = new DateTime(2025, 1, 1);
                Select(0, 1);

                var messages = Answering(Click);

                Assert.Equal(2, messages.Count);
                Assert.Contains("‘水费’-》‘水费3.2元’", messages[0]);
                Assert.Equal("此设置请求已提交服务器,请等待！", messages[1]);
                var stored = server.Records("HouseChargeItemInfo").Where(x => (string)x["ItemId"] == Water).ToList();
                Assert.Equal(Shown.Take(2).Select(h => h.HouseId.ToString()).OrderBy(x => x), stored.Select(x => (string)x["HouseId"]).OrderBy(x => x));
                Assert.All(stored, x => Assert.Equal("00000011-0000-0000-0000-000000000006", (string)x["StandardId"]));
                Assert.True(replied.Wait(10000));
                Assert.Equal("收费标准批量设置完成：2户房产设置为‘水费’-》‘水费3.2元’。", replies.Single());
            }
            finally
            {
                SignalRUtils.Connection.Stop();
                SignalRUtils.Connection = null;
            }
        }

        /// <summary>With no row selected, or (after confirming) without a push connection, 批量设置 says so and sends nothing.</summary>
        [Fact]
        public void BatchSettingNeedsASelectedRowAndThePushConnection()
        {
            Get<DateEdit>("dteStart").EditValue = new DateTime(2025, 1, 1);
            SignalRUtils.Connection = null;
            Select();
            Assert.Equal(new[] { "请选择至少1项进行批量设置！" }, Answering(Click));

            Select(0);
            int stored = server.Records("HouseChargeItemInfo").Count;
            var messages = Answering(Click);
            Assert.Equal(2, messages.Count);
            Assert.Equal("无法连接消息服务器！", messages[1]);
            Assert.Equal(stored, server.Records("HouseChargeItemInfo").Count);
        }

        /// <summary>With the push server unreachable, 批量设置 (after confirming) says it did not start and sends nothing.</summary>
        [Fact]
        public void BatchSettingSaysSoWhenThePushServerCannotBeReached()
        {
            var connection = SignalRUtils.Connection;
            SignalRUtils.Connection = new HubConnection("http://127.0.0.1:1");
            try
            {
                Get<DateEdit>("dteStart").EditValue = new DateTime(2025, 1, 1);
                Select(0);
                int stored = server.Records("HouseChargeItemInfo").Count;
                var messages = Answering(Click);
                Assert.Equal(2, messages.Count);
                Assert.Equal("消息服务器启动未成功！", messages[1]);
                Assert.Equal(stored, server.Records("HouseChargeItemInfo").Count);
            }
            finally
            {
                SignalRUtils.Connection = connection;
            }
        }

        private void Click()
        {
            screen.Operators.Single(o => o.Name == "批量设置").Click(null, null);
        }

        /// <summary>Selects the grid's rows with these handles only.</summary>
        private void Select(params int[] rows)
        {
            var grid = Get<DevExpress.XtraGrid.GridControl>("gridControl1").Controls.OfType<DataGridView>().Single();
            grid.ClearSelection();
            foreach (var i in rows)
                grid.Rows[i].Selected = true;
        }

        /// <summary>Runs the action, answering each message box it opens with its default button; returns their texts.</summary>
        private static List<string> Answering(Action action)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    texts.Add(FormDriver.MessageText(box));
                    box.AcceptButton.PerformClick();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// The push connection the main window opens at login (SignalRUtils.GetConnection, which takes the forms cookie's name
        /// from the program's config): signed in at /RemoteLogin, carrying the forms cookie.
        /// </summary>
        private HubConnection PushConnection(string user, string password)
        {
            var cookies = new CookieContainer();
            var login = (HttpWebRequest)WebRequest.Create("http://" + server.Host + "/RemoteLogin");
            login.Method = "POST";
            login.ContentType = "application/x-www-form-urlencoded";
            login.CookieContainer = cookies;
            using (var body = new System.IO.StreamWriter(login.GetRequestStream()))
                body.Write("userName=" + user + "&password=" + password);
            login.GetResponse().Close();
            return new HubConnection("http://" + server.Host) { CookieContainer = cookies };
        }
    }
}
