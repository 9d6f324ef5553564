/*
 * Hosts the main ribbon window of the fee client: on the left, a navigation bar built from the
 * user's role-filtered nav groups; on the right, either a home or notice page or the user control
 * of the plugin chosen from the bar. Choosing a nav item sets xnbi, clears the content panel and
 * the page operations, and NavClick resolves the plugin by name, adds its permitted operation
 * buttons and hosts its control. xnbi also drives the tutorial button, whose caption is a
 * three-state flag (download, downloading, play) recomputed by checkVideoButtonStatus from the
 * local file and the in-progress list. After load, the form opens a SignalR hub connection whose
 * notice message shows a dialog and stops the connection. Confirmed closing restarts the
 * application and clears the login cache entries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure;
using arvato.WebFrame.Infrastructure.Util;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Common.FormsAndControls;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DRAVOLIA.Fee.IBusiness.System.Nav;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Winforms.Plugins.Shared;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Entity.System.Nav;
using CYLEREL.UI.Components;
using System.Linq.Expressions;
using System.IO;
using System.Threading.Tasks;
using System.Threading;
using BriroVan;
using Newtonsoft.Json;
using BriroVan.SignalR;
using System.Web;
using Microsoft.AspNet.SignalR.Client;

namespace DRAVOLIA.Plugins.Host
{
    /// <summary>
    /// Main shell form; it stores itself in HttpRuntime.Cache under "FormHost" so other code can
    /// reach the running instance.
    /// </summary>
    public class FormHost : RibbonBaseForm
    {
        /// <summary>
        /// Hub proxy for "PushHub", set in FormHost_Load only when a SignalR connection was
        /// obtained.
        /// </summary>
        protected IHubProxy Proxy { get; set; }

        private DevExpress.Utils.WaitDialogForm WaitBeforeLogin;

        /// <summary>
        /// Nav item whose page is currently shown, or null while the home or notice page is shown.
        /// NavClick reads its SysNavBar, and _videoName uses it to pick the tutorial file.
        /// </summary>
        private XtraNavBarItem xnbi;

        /// <summary>
        /// Ribbon group for the current page's operation buttons; every navigation clears it before
        /// NavClick refills it.
        /// </summary>
        private RibbonPageGroup rpgOperations;

        /// <summary>
        /// Ribbon group for page-independent buttons (home, refresh, tutorial); the home and
        /// refresh buttons are removed and re-inserted as the content changes.
        /// </summary>
        private RibbonPageGroup rpgGlobalOperations;

        /// <summary>
        /// Created on first use in FormHost_KeyDown and reused after that.
        /// </summary>
        private GodMode godMode;

        /// <summary>
        /// 主页按钮
        /// </summary>
        private OperationItem homeButton;

        /// <summary>
        /// 刷新按钮
        /// </summary>
        private OperationItem freshenButton;

        /// <summary>
        /// 视频下载/播放按钮
        /// </summary>
        private OperationItem videoButton;

        /// <summary>
        /// 获取视频路径
        /// </summary>
        private string _videoName
        {
            // Builds the tutorial file name relative to pathName. With no current nav item, it is
            // the fixed home tutorial; otherwise it is "\Group\Bar.exe". For example, group "A"
            // and bar "B" give "\A\B.exe", which pathName turns into "D:\SFY_VIDEO\A\B.exe" on
            // Windows.
            get
            {
                var fileName = "\\登录及主页\\主页.exe";
                if (xnbi != null)
                {
                    // SysNavGroup is filled in by InitializeNavBar for bars shown in the nav bar,
                    // and home page tiles pass the bar itself.
                    var sysNavBar = (SysNavBar)xnbi.SysNavBar;
                    fileName = "\\" + sysNavBar.SysNavGroup.Name + "\\" + sysNavBar.Name + ".exe";
                }
                return fileName.Replace('\\', Path.DirectorySeparatorChar);
            }
        }

        /// <summary>
        /// Lazy, so the role service is resolved only when the hidden shortcut is first pressed.
        /// </summary>
        private Lazy<ISysUserRoleBusiness> userRoleBusiness = ServiceFactory.GetLazyService<ISysUserRoleBusiness>();

        private string pluginFilePath = string.Empty;

        /// <summary>
        /// Nav groups visible to the current user, loaded in Initialize and shared by the nav bar
        /// and the home page.
        /// </summary>
        private List<SysNavGroup> sysNavGroupList;

        /// <summary>
        /// Exactly one of home and noticePage is created in the constructor, depending on whether
        /// NoticePageUrl is configured; the home button relies on this when restoring the start
        /// page.
        /// </summary>
        private HomePage home;

        private NoticePage noticePage;

        private string version = string.Empty; //版本信息

        /// <summary>
        /// Root folder for downloaded tutorials; videoButton_Click switches it to C:\SFY_VIDEO when
        /// the folder under it cannot be created.
        /// </summary>
        private string pathName = @"D:\SFY_VIDEO".Replace('\\', Path.DirectorySeparatorChar); //系统视频文件路径(默认D中无权限改为C盘教程)

        /// <summary>
        /// 下载中的视频列表
        /// </summary>
        private List<string> downingViedoList = new List<string>();

        private ISysOperationBusiness sysOperationBusiness = ServiceFactory.GetService<ISysOperationBusiness>();

        public FormHost()
        {
            // Removing first and then inserting replaces any earlier instance stored under the
            // same key.
            HttpRuntime.Cache.Remove("FormHost");
            HttpRuntime.Cache.Insert("FormHost", this);
            Version version = Assembly.GetEntryAssembly().GetName().Version;
            // The entry assembly's version goes into the status bar text built in FormHost_Load.
            this.version = version == null ? "未知版本" : version.ToString();
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            if (addCtrl == null)
            {
                addCtrl = splitContainerControl1.Panel2.Controls.Add;
            }
            //首先，最大化
            WindowState = FormWindowState.Maximized;

            RibbonGalleryBarItem popupGallery = new RibbonGalleryBarItem();
            rpgPageGroup.ItemLinks.Add(popupGallery);
            DevExpress.XtraBars.Helpers.SkinHelper.InitSkinGallery(popupGallery, true);


            // The operations group is inserted at index 0, so it sits before the skin gallery
            // group on the appearance page; the global group is appended after it.
            rpgOperations = new RibbonPageGroup();
            rpgOperations.Text = "操作";
            rpgOperations.ShowCaptionButton = false;
            rpAppearance.Groups.Insert(0, rpgOperations);

            rpgGlobalOperations = new RibbonPageGroup();
            rpgGlobalOperations.Text = "全局操作";
            rpgGlobalOperations.ShowCaptionButton = false;
            rpAppearance.Groups.Add(rpgGlobalOperations);

            // Must run before the home page and buttons below are used: it loads sysNavGroupList
            // for HomePage and creates freshenButton and videoButton, which would otherwise still
            // be null here.
            Initialize();

            this.Icon = Icon.ExtractAssociatedIcon(DirectoryUtils.RootDirectory() + "/Resources/icon.ico");

            ISysConfigBusiness sysConfigBusiness = ServiceFactory.GetService<ISysConfigBusiness>();

            var NoticePageUrlC = sysConfigBusiness.GetByKey("NoticePageUrl");
            // With no notice URL configured, the tile home page is shown; otherwise the notice
            // page is shown together with a refresh button.
            if (NoticePageUrlC == null || string.IsNullOrEmpty(NoticePageUrlC.Value))
            {
                
                home = new HomePage(sysNavGroupList);
                home.Dock = DockStyle.Fill;
                // Tiles on the home page raise Start with a SysNavBar, which PageClick opens like
                // a nav bar click.
                home.Start += PageClick;
                splitContainerControl1.Panel2.Controls.Add(home);
            }
            else
            {
                noticePage = new NoticePage();
                noticePage.Dock = DockStyle.Fill;
                splitContainerControl1.Panel2.Controls.Add(noticePage);

                // Setting the URL runs on a background task, so the constructor does not wait for
                // it.
                Task task = new Task(() =>
                {
                    noticePage.setUrl(NoticePageUrlC.Value);
                });
                task.Start();

                rpgGlobalOperations.ItemLinks.Add(freshenButton);
            }

            //教程下载按钮
            rpgGlobalOperations.ItemLinks.Add(videoButton);

            //屏蔽控件闪烁
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            // Applies the double-buffering styles set just above.
            this.UpdateStyles();

            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;

            this.Load += new System.EventHandler(this.FormHost_Load);

            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormHost_FormClosing);

            //获取教程
            checkVideoButtonStatus();
        }

        /// <summary>
        /// 窗体load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormHost_Load(object sender, EventArgs e)
        {
            try
            {
                ISysUserBusiness sysUserBusiness = ServiceFactory.GetService<ISysUserBusiness>();

                // Only non-admin users see the office switcher and the current office name; the
                // comparison is case-sensitive.
                if (!AppLoginInfo.SysUser.LoginName.Equals("admin"))
                {
                    barButtonItem2.Visibility = BarItemVisibility.Always;
                    barButtonItem3.Visibility = BarItemVisibility.Always;
                    barStaticItem2.Visibility = BarItemVisibility.Always;
                    barButtonItem3.Caption = AppLoginInfo.SysUser.CurUseOrgName;
                }

                // Placeholder {2} is the display name, falling back to mobile; {1} is the mobile,
                // falling back to login name; {0} is the server time from the user service; {3} is
                // the entry assembly version.
                barStaticItem1.Caption = string.Format("当前用户：{2} ({1}) 当前时间：{0} 当前系统版本：{3}", sysUserBusiness.ServerTime(),
                    AppLoginInfo.SysUser.Mobile ?? AppLoginInfo.SysUser.LoginName,
                    AppLoginInfo.SysUser.Name ?? AppLoginInfo.SysUser.Mobile,
                    version);
                barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                // From here on, every skin change made through the gallery is saved by
                // Default_StyleChanged.
                UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
                //获取SignalR服务端，登录用户管理
                HttpRuntime.Cache.Get("SignalRServer");

                // The connection is opened with the same credentials as the login, using the
                // mobile number or else the login name.
                var con = SignalRUtils.Instance.GetConnection(AppLoginInfo.SysUser.Mobile ?? AppLoginInfo.SysUser.LoginName, AppLoginInfo.SysUser.Password);

                SignalRUtils.Connection = con;

                // Without a connection the form works without push messages; the hub setup below
                // is skipped.
                if (SignalRUtils.Connection == null)
                {
                    return;
                }

                Proxy = SignalRUtils.Connection.CreateHubProxy("PushHub");

                // Handler for the hub's three-string ReceiveMsg call; only the "notice" type is
                // acted on, and other types are ignored.
                Proxy.On("ReceiveMsg", new Action<string, string, string>((name, t, message) =>
                {
                    if (t == "notice")
                    {
                        // Hub callbacks arrive off the UI thread, so the dialog is created through
                        // BeginInvoke. Stopping the connection afterwards means at most one notice
                        // is handled per connection.
                        this.BeginInvoke(new Action(() =>
                        {
                            CloseMessage cm = new CloseMessage(message);
                            cm.Show();
                            SignalRUtils.Connection.Stop();
                        }));
                    }


                }));

                SignalRUtils.Connection.Start();
            }
            catch (Exception ex)
            {
                // Shows the inner exception's message and stack trace when there is one, otherwise
                // only the outer stack trace.
                XtraMessageBox.Show(ex.InnerException == null ? ex.StackTrace : (ex.InnerException.Message + ex.InnerException.StackTrace), "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 选择皮肤事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Default_StyleChanged(object sender, EventArgs e)
        {
            UserLookAndFeel userLook = sender as UserLookAndFeel;
            if (userLook != null)
            {
                // Stores the active skin name under the "Skin" app setting.
                ConfigurationAppSettingString.WriterKeyValue("Skin", userLook.ActiveSkinName);
            }
        }

        #region  编辑权限管理相关

        /// <summary>
        /// 初始化导航
        /// </summary>
        private void InitializeNavBar()
        {
            ISysNavBarBusiness sysNavBarBusiness = ServiceFactory.GetService<ISysNavBarBusiness>();

            // Rebuilds all groups from sysNavGroupList, so repeated calls (such as from the home
            // button) do not duplicate entries.
            navBarControl1.Groups.Clear();
            foreach (var sysNavGroup in sysNavGroupList)
            {
                NavBarGroup group = new NavBarGroup();
                group.Caption = sysNavGroup.Name;
                group.LargeImage = Image.FromFile(DirectoryUtils.RootDirectory() + @"/Resources/icons/nav_group/" + sysNavGroup.Icon);
                var sysNavBarList = sysNavGroup.SysNavBars;
                // For org code CCPGI, compared case-insensitively, the bars are re-fetched by user
                // role and written back onto the group, replacing the bars it was loaded with.
                if (HttpRuntime.Cache.Get("OrgCode").ToString().ToUpper() == "CCPGI")
                {
                    sysNavBarList = sysNavBarBusiness.GetSysNavBarByUserRole(sysNavGroup.ID);
                    sysNavGroup.SysNavBars = sysNavBarList;
                }
                // Bars with GcFlag set are hidden, and the rest are shown in ascending Index
                // order.
                foreach (var sysNavBar in (from x in sysNavBarList where !x.GcFlag select x).OrderBy(x => x.Index))
                {
                    // Back reference used by _videoName to build the group folder of the tutorial.
                    sysNavBar.SysNavGroup = sysNavGroup;
                    XtraNavBarItem item = new XtraNavBarItem();
                    item.Caption = sysNavBar.Name;
                    item.SysNavBar = sysNavBar;
                    group.ItemLinks.Add(new NavBarItemLink(item));
                    // Each handler refers to its own item. Clearing the panel and page operations
                    // first is required because NavClick only adds controls and buttons.
                    item.LinkClicked += delegate
                    {
                        xnbi = item;
                        var bar = xnbi.SysNavBar as SysNavBar;
                        this.Text = "云帆线下收费系统——" + bar.Name;
                        splitContainerControl1.Panel2.Controls.Clear();
                        rpgOperations.ItemLinks.Clear();
                        NavClick();
                    };
                }
                navBarControl1.Groups.Add(group);
            }
        }

        /// <summary>
        /// 跳转页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="bar"></param>
        private void PageClick(object sender, SysNavBar bar)
        {
            // The item is built only to carry the bar into xnbi for NavClick and _videoName; it is
            // never added to the nav bar.
            XtraNavBarItem nbi = new XtraNavBarItem();
            nbi.Caption = bar.Name;
            nbi.SysNavBar = bar;
            xnbi = nbi;
            this.Text = "云帆线下收费系统——" + bar.Name;
            splitContainerControl1.Panel2.Controls.Clear();
            rpgOperations.ItemLinks.Clear();
            NavClick();
        }

        /// <summary>
        /// 页面退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormHost_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any answer other than OK cancels the close and keeps the form open.
            if (XtraMessageBox.Show("你确定要退出系统吗！", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                e.Cancel = true;
                return;
            }

            // Confirming does not just exit: the application restarts, the login-related cache
            // entries are dropped and the SignalR utility is released.
            Application.ExitThread();
            Application.Restart();
            HttpRuntime.Cache.Remove("SysUser");
            HttpRuntime.Cache.Remove("AppLoginInfo");
            HttpRuntime.Cache.Remove("OrgCode");
            HttpRuntime.Cache.Remove("ApiHost");
            SignalRUtils.Instance.Release();
            if (SignalRUtils.Connection != null)
            {
                SignalRUtils.Connection.Stop();
                SignalRUtils.Connection.Dispose();
            }
        }

        /// <summary>
        /// 页面初始化
        /// </summary>
        private void Initialize()
        {
            ISysNavGroupBusiness sysNavGroupBusiness = ServiceFactory.GetService<ISysNavGroupBusiness>();
            // Groups come filtered by the current user's role; InitializeNavBar and the home page
            // both read this list.
            sysNavGroupList = sysNavGroupBusiness.GetGroupsByUserRole();
            InitializeNavBar();
            if (WaitBeforeLogin != null)
            {
                // The wait dialog is closed through its own Invoke so the close runs on the
                // dialog's thread.
                WaitBeforeLogin.Invoke(new EventHandler((e, o) => { WaitBeforeLogin.Close(); }));
            }
            InitializeGlobalOperations();
        }

        private void InitializeGlobalOperations()
        {
            #region 主页按钮

            // Home button: returns to the start page. It is added to the global group only while a
            // plugin page is shown and removes itself when clicked.
            this.homeButton = new OperationItem();
            this.homeButton.Caption = "打开主页";
            this.homeButton.Name = "打开主页";
            this.homeButton.LargeGlyph = Image.FromFile(DirectoryUtils.RootDirectory() + @"/Resources/icons/operation/" + OperationIcon.Home);
            this.homeButton.ItemClick += delegate(object sender, ItemClickEventArgs e)
            {
                splitContainerControl1.Panel2.Controls.Clear();
                rpgOperations.ItemLinks.Clear();
                // With xnbi null, _videoName falls back to the home tutorial before the caption is
                // recomputed.
                xnbi = null;
                checkVideoButtonStatus();
                rpgGlobalOperations.ItemLinks.Remove(homeButton);
                this.Text = "云帆线下收费系统";
                // Rebuilding the nav bar reloads the role-based bars for CCPGI.
                InitializeNavBar();
                if (home != null)
                {
                    splitContainerControl1.Panel2.Controls.Add(home);
                }
                else
                {
                    // Notice page case: the refresh button is put back in front of the tutorial
                    // button.
                    splitContainerControl1.Panel2.Controls.Add(noticePage);
                    rpgGlobalOperations.ItemLinks.Insert(0, freshenButton);
                }

            };
            #endregion

            #region 刷新按钮
            freshenButton = new OperationItem();
            freshenButton.Caption = "刷新主页";
            freshenButton.Name = "刷新主页";
            freshenButton.LargeGlyph = Image.FromFile(DirectoryUtils.RootDirectory() + @"/Resources/icons/operation/" + OperationIcon.Refresh);
            freshenButton.ItemClick += delegate(object sender, ItemClickEventArgs e)
            {
                // Only the notice page can be refreshed; in tile home page mode the button is
                // never added.
                if (noticePage != null)
                {
                    noticePage.refreshPage();
                }

            };

            #endregion

            // Tutorial button; its caption is the state read by videoButton_Click and set by
            // checkVideoButtonStatus.
            videoButton = new OperationItem();
            videoButton.Caption = "教程下载";
            videoButton.Name = "视频";
            videoButton.LargeGlyph = Image.FromFile(DirectoryUtils.RootDirectory() + @"/Resources/icons/operation/" + OperationIcon.Video);
            videoButton.ItemClick += new ItemClickEventHandler(this.videoButton_Click);
        }

        /// <summary>
        /// 导航按钮事件
        /// </summary>
        private void NavClick()
        {
            // Needs xnbi set to an item carrying a SysNavBar; every caller sets it and clears the
            // content panel and page operations first.
            try
            {
                var bar = xnbi.SysNavBar as SysNavBar;

                //获取按钮的插件信息
                var plugin = ServiceFactory.GetService<IPlugin>(bar.PluginName);
                var sysOperationList = sysOperationBusiness.GetOperationsByUseRole(bar.ID);
                var operators = plugin.PluginControls().UserControlContainer.Operators;
                if (AppLoginInfo.SysUser.LoginName.ToLower() != "admin")
                {
                    // Non-admin users, compared case-insensitively, keep only plugin operators
                    // whose Name matches an operation granted to their role for this bar. Admin
                    // keeps all of them.
                    operators = operators.Where(x => sysOperationList.Any(t => t.Name == x.Name)).ToList();
                }
                foreach (var operatorPlugin in operators.OrderBy(x => x.SortIndex))
                {
                    OperationItem itemButton = new OperationItem();
                    itemButton.Caption = operatorPlugin.Name;
                    itemButton.Name = operatorPlugin.Name;
                    try
                    {
                        // The icon is optional; an empty icon name, or a file that cannot be
                        // loaded, leaves the button without a glyph instead of aborting the page.
                        if (!string.IsNullOrWhiteSpace(operatorPlugin.Icon))
                        {
                            itemButton.LargeGlyph = Image.FromFile(
                                DirectoryUtils.RootDirectory() + @"/Resources/icons/operation/" + operatorPlugin.Icon);
                        }
                    }
                    catch { }

                    rpgOperations.ItemLinks.Add(itemButton);
                    itemButton.ItemClick += operatorPlugin.Click;
                }
                // Recomputed here because xnbi now points to a different bar and so a different
                // tutorial file.
                checkVideoButtonStatus();

                // The control is added through Invoke so it joins the panel on the UI thread.
                Invoke(new ThreadStart(delegate()
                {
                    var userControl = plugin.PluginControls().UserControlContainer;
                    userControl.Target = this;
                    splitContainerControl1.Panel2.Controls.Add(userControl);
                    // Removing both buttons and inserting home at 0 leaves exactly one home
                    // button, placed first, and drops the notice refresh button while a plugin
                    // page is shown.
                    rpgGlobalOperations.ItemLinks.Remove(freshenButton);
                    rpgGlobalOperations.ItemLinks.Remove(homeButton);
                    rpgGlobalOperations.ItemLinks.Insert(0, homeButton);
                }));
            }
            catch (Exception ex)
            {
                var message = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                message = message ?? string.Empty;

                // Both messages mean the session expired; the user is told and the application
                // restarts to the login.
                if (message == "因您长时间未操作，需要重新登录！" || message == "这是401错误")
                {
                    XtraMessageBox.Show("因您长时间未操作，需要重新登录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    loginShow();

                }
                else if (message.Contains("Winforms.Plugins.Shared.IPlugin, is an interface and cannot be constructed."))
                {
                    XtraMessage.Show("客户端版本过低，请升级最新版本！");
                    // The update page is the feed URL cut before "/feed.xml"; for example,
                    // "X/feed.xml" opens "X".
                    var pathUrl = DRAVOLIA.Dev.Demo.Program.GetUpUrl;
                    var updateCheckPath = pathUrl.Substring(0, pathUrl.IndexOf("/feed.xml"));
                    System.Diagnostics.Process.Start(updateCheckPath);
                }
                else
                {
                    XtraMessage.Show(message);
                }
            }
        }

        /// <summary>
        /// 打开插件页面（不按角色过滤操作）
        /// </summary>
        public void OpenPlugin(string pluginName)
        {
            // Unlike NavClick, all of the plugin's operators are shown without role filtering or
            // icons, and the control is added on the calling thread.
            var plugin = ServiceFactory.GetService<IPlugin>(pluginName);
            var userControl = plugin.PluginControls().UserControlContainer;
            // Plugin pages opened this way have no nav item, so _videoName falls back to the home
            // tutorial.
            xnbi = null;
            this.Text = "云帆线下收费系统——" + plugin.Name();
            splitContainerControl1.Panel2.Controls.Clear();
            rpgOperations.ItemLinks.Clear();
            foreach (var operatorPlugin in userControl.Operators.OrderBy(x => x.SortIndex))
            {
                OperationItem itemButton = new OperationItem();
                itemButton.Caption = operatorPlugin.Name;
                itemButton.Name = operatorPlugin.Name;
                rpgOperations.ItemLinks.Add(itemButton);
                itemButton.ItemClick += operatorPlugin.Click;
            }
            userControl.Target = this;
            splitContainerControl1.Panel2.Controls.Add(userControl);
            rpgGlobalOperations.ItemLinks.Remove(freshenButton);
            rpgGlobalOperations.ItemLinks.Remove(homeButton);
            rpgGlobalOperations.ItemLinks.Insert(0, homeButton);
        }

        private void loginShow()
        {
            // Same restart and cache cleanup as a confirmed close, without releasing the SignalR
            // connection.
            Application.ExitThread();
            Application.Restart();
            HttpRuntime.Cache.Remove("SysUser");
            HttpRuntime.Cache.Remove("AppLoginInfo");
            HttpRuntime.Cache.Remove("OrgCode");
            HttpRuntime.Cache.Remove("ApiHost");
        }

        #endregion

        Action<Control> addCtrl = null;
        private System.ComponentModel.IContainer components;
        private RibbonControl ribbonControl1;
        private RibbonPageGroup rpgPageGroup;
        private RibbonPage rpAppearance;
        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl1;
        private RibbonStatusBar ribbonStatusBar1;
        private BarStaticItem barStaticItem1;
        private BarListItem barListItem1;
        private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastNotificationsManager1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarStaticItem barStaticItem2;

        /// <summary>
        /// 快捷弹出消息
        /// </summary>
        /// <param name="message"></param>
        public override void ShowMessage(string message)
        {
            // Invoke marshals to the UI thread, so plugins may call this from any thread. Each
            // toast gets a fresh GUID as its notification ID.
            this.Invoke(new Action(() =>
            {
                toastNotificationsManager1.ShowNotification(new DevExpress.XtraBars.ToastNotifications.ToastNotification(Guid.NewGuid().ToString(), null, null, message));
            }));
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            new ResetUserPWD().ShowDialog();
        }

        /// <summary>
        /// 视频点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void videoButton_Click(object sender, ItemClickEventArgs e)
        {
            // The caption drives the action: play caption runs the local file, downloading caption
            // only warns, and anything else starts a download.
            string videoName = _videoName;
            string fileName = pathName + videoName;
            // Rejects names that resolve outside pathName, for example a group or bar name
            // containing "..".
            if (!IsUnderFolder(pathName, fileName))
            {
                XtraMessage.Show("当前页面无教程。");
                return;
            }
            //点击播放（本地播放）
            if (this.videoButton.Caption == "播放教程")
            {
                System.Diagnostics.Process.Start(fileName);

                return;
            }

            //提示正在下载中
            if (this.videoButton.Caption == "下载中..")
            {
                XtraMessage.Show("教程下载中，请等待！");
                return;
            }

            //给一个权限问题时，改为存到C盘
            try
            {
                // Creates the group folder of the file. If that fails, the file, the folder and
                // pathName all move under C:\SFY_VIDEO, so later status checks look there.
                Directory.CreateDirectory(fileName.Substring(0, fileName.LastIndexOf(Path.DirectorySeparatorChar)));

            }
            catch (Exception)
            {
                fileName = @"C:\SFY_VIDEO" + videoName;
                Directory.CreateDirectory(fileName.Substring(0, fileName.LastIndexOf(Path.DirectorySeparatorChar)));
                pathName = @"C:\SFY_VIDEO";
            }


            // The download base URL comes from the VIDEOURL app setting; an empty value throws
            // from this click handler before any download starts.
            var viedoDownAddr = ConfigurationAppSettingString.GetAppSettingString("VIDEOURL");

            if (string.IsNullOrWhiteSpace(viedoDownAddr))
            {
                throw new Exception("教程下载地址为空！");
            }

            //异步下载视频文件
            Task task = new Task(() =>
            {
                try
                {
                    downingViedoList.Add(videoName);
                    this.videoButton.Caption = "下载中..";

                    // The URL is the base plus the name with forward slashes; for example,
                    // "\A\B.exe" is appended as "/A/B.exe".
                    WebApiMethod.DownloadFile(viedoDownAddr + videoName.Replace("\\", "/"), fileName);

                }
                catch (Exception ex)
                {
                    // A message containing 404 is taken to mean no tutorial exists for this page.
                    if (ex.Message.Contains("404"))
                    {
                        XtraMessage.Show("当前页面无教程。");
                    }
                    else
                    {
                        XtraMessage.Show("教程下载失败：" + ex.Message);
                    }
                }
                finally
                {
                    // Runs on success and failure alike, so the name never stays marked as
                    // downloading and the caption ends at play or download.
                    downingViedoList.Remove(videoName);
                    checkVideoButtonStatus();
                }
            });
            task.Start();
        }

        /// <summary>
        /// 判断文件路径是否位于指定目录之内
        /// </summary>
        private static bool IsUnderFolder(string folder, string filePath)
        {
            try
            {
                // Appending a separator to the normalised root stops a sibling such as
                // "D:\SFY_VIDEO2\x" from matching the prefix "D:\SFY_VIDEO". The comparison
                // ignores case, and any path that cannot be normalised counts as outside.
                var root = Path.GetFullPath(folder).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
                return Path.GetFullPath(filePath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 切换管理处
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
           
            // Opened both by the switcher button and by clicking the office name.
            var chooseVillage = new ChooseVillage();
            chooseVillage.ShowDialog();
 
            // No reports a failed switch. OK reloads the current plugin page so it reflects the
            // new office. Any other result changes nothing.
            if (chooseVillage.DialogResult.Equals(DialogResult.No))
            {
                XtraMessage.Show("管理处切换失败！");
            }
            else if (chooseVillage.DialogResult.Equals(DialogResult.OK))
            {
                ServiceFactory.GetService<ISysUserBusiness>();
                if (xnbi != null)
                {
                    splitContainerControl1.Panel2.Controls.Clear();
                    rpgOperations.ItemLinks.Clear();
                    NavClick();
                }

                // The label shows the office now set on the login info.
                barButtonItem3.Caption = AppLoginInfo.SysUser.CurUseOrgName;
            }
            
        }

        /// <summary>
        /// godmOd
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormHost_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Ctrl+Alt+F7 even when a child control has focus.
            if (e.Control && e.Alt && e.KeyCode == Keys.F7)
            {
                // Checks whether the current user holds the role with this fixed ID.
                var isExist = userRoleBusiness.Value.GetSysUserRoleBySysUserIdSysRoleId(AppLoginInfo.SysUser.ID, new Guid("88888888-8888-8888-8888-888888888888"));
                if (isExist != null)
                {
                    if (godMode == null)
                    {
                        godMode = new GodMode();
                    }
                    godMode.Show();
                }
                else
                {
                    // Users without that role get a close request, which still goes through the
                    // exit confirmation in FormHost_FormClosing.
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 验证视频的状态
        /// </summary>
        private void checkVideoButtonStatus()
        {
            // An existing local file takes precedence over a running download, and both take
            // precedence over the download caption.
            if (File.Exists(pathName + _videoName))
            {
                this.videoButton.Caption = "播放教程";
            }
            else if (downingViedoList.Contains(_videoName))
            {
                this.videoButton.Caption = "下载中..";
            }
            else
            {
                this.videoButton.Caption = "教程下载";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The office switcher items start hidden and are shown by FormHost_Load for non-admin
        /// users. barButtonItem3 shares the switcher's click handler, and KeyPreview is enabled for
        /// the hidden shortcut.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHost));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.rpAppearance = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.toastNotificationsManager1 = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.barStaticItem1,
            this.barListItem1,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barStaticItem2});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 26;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpAppearance});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowFullScreenButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.Size = new System.Drawing.Size(1108, 125);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem1.Caption = "当前系统版本：0.0.0.0";
            this.barStaticItem1.Id = 15;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barListItem1
            // 
            this.barListItem1.Id = 17;
            this.barListItem1.Name = "barListItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "修改密码";
            this.barButtonItem1.Id = 22;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "切换管理处";
            this.barButtonItem2.Id = 23;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem3.Caption = "管理处名称";
            this.barButtonItem3.Id = 24;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem2.Caption = "管理处:";
            this.barStaticItem2.Id = 25;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // rpAppearance
            // 
            this.rpAppearance.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgPageGroup});
            this.rpAppearance.Name = "rpAppearance";
            this.rpAppearance.Text = "Appearance";
            // 
            // rpgPageGroup
            // 
            this.rpgPageGroup.Name = "rpgPageGroup";
            this.rpgPageGroup.ShowCaptionButton = false;
            this.rpgPageGroup.Text = "外观";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonStatusBar1.ItemLinks.Add(this.barButtonItem2);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem2);
            this.ribbonStatusBar1.ItemLinks.Add(this.barButtonItem3);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem1);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 549);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1108, 31);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 125);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1108, 424);
            this.splitContainerControl1.SplitterPosition = 178;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = null;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInGroup;
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 178;
            this.navBarControl1.Size = new System.Drawing.Size(178, 424);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            // 
            // toastNotificationsManager1
            // 
            this.toastNotificationsManager1.ApplicationId = "2985c2ec-7759-45f0-b977-9054d2f3e63c";
            this.toastNotificationsManager1.ApplicationName = "蓝海收费系统";
            this.toastNotificationsManager1.TimedOut += new System.EventHandler<DevExpress.XtraBars.ToastNotifications.ToastNotificationEventArgs>(this.toastNotificationsManager1_TimedOut);
            // 
            // FormHost
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 580);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormHost";
            this.Ribbon = this.ribbonControl1;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "云帆线下收费系统";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormHost_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// 通知超时后重新显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toastNotificationsManager1_TimedOut(object sender, DevExpress.XtraBars.ToastNotifications.ToastNotificationEventArgs e)
        {
            // A toast that times out is shown again under the same ID, so messages from
            // ShowMessage stay on screen until the user deals with them.
            toastNotificationsManager1.ShowNotification(e.NotificationID);
        }
    }
}
