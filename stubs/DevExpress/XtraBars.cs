// Stand-in for DevExpress bars, ribbon, toast notifications and navigation bar (not available): ToolStrips, tabs and a tree, written from this project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    /// <summary>A place where a bar item is shown; View is its tool strip item there.</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
        internal ToolStripItem View { get; set; }
    }

    /// <summary>A command of a bar or ribbon, shown by one tool strip item per link; changes show at once.</summary>
    public class BarItem : Component
    {
        private string caption;
        private Image largeGlyph;
        private BarItemVisibility visibility;
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();

        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Refresh(); }
        }

        public Image LargeGlyph
        {
            get { return largeGlyph; }
            set { largeGlyph = value; Refresh(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Refresh(); }
        }

        public event ItemClickEventHandler ItemClick;

        protected void OnItemClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>
        /// Only the item's own ItemClick is raised here; DevExpress also raises ItemClick on the
        /// bar manager or ribbon that owns the item.
        /// </summary>
        protected virtual ToolStripItem CreateView(BarItemLink link)
        {
            var button = new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText, ImageScaling = ToolStripItemImageScaling.SizeToFit };
            button.Click += (s, e) => OnItemClick(link);
            return button;
        }

        internal ToolStripItem AddView(BarItemLink link)
        {
            var view = CreateView(link);
            view.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            views.Add(view);
            Show(view);
            return view;
        }

        internal void RemoveView(ToolStripItem view)
        {
            views.Remove(view);
        }

        protected virtual void Show(ToolStripItem view)
        {
            view.Text = Caption;
            view.Image = LargeGlyph;
            // Only Never hides the item in this stub, so an OnlyInCustomizing item shows at run
            // time, where DevExpress shows it just while customizing.
            view.Visible = Visibility != BarItemVisibility.Never;
        }

        private void Refresh()
        {
            foreach (var v in views) Show(v);
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarListItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
        public BorderStyles Border { get; set; }
        public StringAlignment TextAlignment { get; set; }

        /// <summary>
        /// Border and TextAlignment are kept but never applied to the label, while DevExpress draws
        /// the border and aligns the text.
        /// </summary>
        protected override ToolStripItem CreateView(BarItemLink link)
        {
            return new ToolStripLabel();
        }
    }

    /// <summary>Links of a bar, group or status bar; every change rebuilds the strip that shows them.</summary>
    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        private readonly ToolStrip strip;

        internal BarItemLinkCollection(ToolStrip strip)
        {
            this.strip = strip;
        }

        public BarItemLink Add(BarItem item)
        {
            var link = new BarItemLink(item);
            Add(link);
            return link;
        }

        public void Insert(int index, BarItem item)
        {
            Insert(index, new BarItemLink(item));
        }

        public void Remove(BarItem item)
        {
            var link = this.FirstOrDefault(l => l.Item == item);
            if (link != null) Remove(link);
        }

        protected override void InsertItem(int index, BarItemLink item)
        {
            base.InsertItem(index, item);
            Sync();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Sync();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Sync();
        }

        private void Sync()
        {
            foreach (ToolStripItem view in strip.Items) ((BarItemLink)view.Tag).Item.RemoveView(view);
            strip.Items.Clear();
            // A tool strip lays right-aligned items out from the right end, so they go in last first.
            foreach (var link in this.Where(l => l.Item.Alignment != BarItemLinkAlignment.Right).Concat(this.Where(l => l.Item.Alignment == BarItemLinkAlignment.Right).Reverse()))
            {
                link.View = link.Item.AddView(link);
                link.View.Tag = link;
                strip.Items.Add(link.View);
            }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013 }
    public enum ShowPageHeadersMode { Default, Show, Hide }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonForm : XtraForm
    {
        public DefaultBoolean AllowFormGlass { get; set; }
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    /// <summary>The ribbon: one tab per page; a page shows its groups side by side, a group its item links as large buttons.</summary>
    public class RibbonControl : UserControl, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        /// <summary>
        /// Pages show as plain tab pages; RibbonStyle, ShowApplicationButton, ShowPageHeadersMode,
        /// ToolbarLocation and the other options are stored but change nothing in this stub, while
        /// DevExpress draws the ribbon by them.
        /// </summary>
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 125;
            Controls.Add(tabs);
            Pages = new RibbonPageCollection(tabs);
        }

        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public RibbonPageCollection Pages { get; }
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowFullScreenButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        /// <summary>
        /// Empty in this stub, so each change shows at once; DevExpress holds layout updates
        /// between BeginInit and EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RibbonBarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items)
        {
            foreach (var i in items) Add(i);
        }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly TabControl tabs;

        internal RibbonPageCollection(TabControl tabs)
        {
            this.tabs = tabs;
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (var p in pages) Add(p);
        }

        /// <summary>
        /// Removing a page is not handled, so its tab stays in this stub, unlike DevExpress, which
        /// drops the page from the ribbon.
        /// </summary>
        protected override void InsertItem(int index, RibbonPage item)
        {
            base.InsertItem(index, item);
            tabs.TabPages.Insert(index, item.View);
        }
    }

    public class RibbonPage
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };

        public RibbonPage()
        {
            View.Controls.Add(panel);
            Groups = new RibbonPageGroupCollection(panel);
        }

        internal TabPage View { get; } = new TabPage();
        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; }

        public string Text
        {
            get { return View.Text; }
            set { View.Text = value; }
        }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly FlowLayoutPanel panel;

        internal RibbonPageGroupCollection(FlowLayoutPanel panel)
        {
            this.panel = panel;
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (var g in groups) Add(g);
        }

        /// <summary>
        /// Only inserts reach the panel, so a removed group's box stays on the page in this stub,
        /// unlike DevExpress.
        /// </summary>
        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            base.InsertItem(index, item);
            panel.Controls.Add(item.View);
            panel.Controls.SetChildIndex(item.View, index);
        }
    }

    /// <summary>A captioned box holding a tool strip of its item links.</summary>
    public class RibbonPageGroup
    {
        private readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32), Dock = DockStyle.None, Location = new Point(3, 18), AutoSize = true, CanOverflow = false };

        public RibbonPageGroup()
        {
            View.Controls.Add(strip);
            ItemLinks = new BarItemLinkCollection(strip);
        }

        internal GroupBox View { get; } = new GroupBox { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, MinimumSize = new Size(60, 0) };
        public string Name { get; set; }
        public bool ShowCaptionButton { get; set; }
        public BarItemLinkCollection ItemLinks { get; }

        public string Text
        {
            get { return View.Text; }
            set { View.Text = value; }
        }
    }

    /// <summary>Status bar: its item links in a row; right-aligned ones at the right end.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ItemLinks = new BarItemLinkCollection(this);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }
    }

    /// <summary>A drop-down of choices (the skin names); choosing one runs the chosen action.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        internal IList<string> Choices { get; set; } = new string[0];
        internal Action<string> Chosen { get; set; }

        /// <summary>
        /// A text drop-down of the choice names in this stub, where DevExpress shows a gallery of
        /// skin previews.
        /// </summary>
        protected override ToolStripItem CreateView(BarItemLink link)
        {
            var button = new ToolStripDropDownButton { TextImageRelation = TextImageRelation.ImageAboveText };
            button.DropDownOpening += (s, e) =>
            {
                button.DropDownItems.Clear();
                foreach (var c in Choices) button.DropDownItems.Add(c, null, (o, a) => Chosen?.Invoke(((ToolStripItem)o).Text));
            };
            return button;
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        /// <summary>Makes the item offer the registered skins; choosing one sets it as the default look (and the item shows its name).</summary>
        public static void InitSkinGallery(RibbonGalleryBarItem gallery, bool useDefaultCustomization)
        {
            gallery.Choices = DevExpress.Skins.SkinManager.SkinNames;
            gallery.Caption = UserLookAndFeel.Default.ActiveSkinName;
            gallery.Chosen = name =>
            {
                UserLookAndFeel.Default.SetSkinStyle(name);
                gallery.Caption = name;
            };
        }
    }
}

namespace DevExpress.XtraBars.ToastNotifications
{
    public class ToastNotification
    {
        public ToastNotification(string id, Image image, string header, string body)
        {
            ID = id;
            Image = image;
            Header = header;
            Body = body;
        }

        public object ID { get; }
        public Image Image { get; }
        public string Header { get; }
        public string Body { get; }
    }

    public class ToastNotificationEventArgs : EventArgs
    {
        public ToastNotificationEventArgs(object notificationId)
        {
            NotificationID = notificationId;
        }

        public object NotificationID { get; }
    }

    /// <summary>
    /// Shows a notification as a small window at the bottom right of the screen. It closes when
    /// clicked; left alone it closes after a few seconds and TimedOut is raised.
    /// </summary>
    public class ToastNotificationsManager : Component, ISupportInitialize
    {
        private readonly Dictionary<object, ToastNotification> shown = new Dictionary<object, ToastNotification>();

        public string ApplicationId { get; set; }
        public string ApplicationName { get; set; }

        public event EventHandler<ToastNotificationEventArgs> TimedOut;

        /// <summary>
        /// Finds only notifications passed earlier to the other overload; DevExpress looks the id
        /// up among the notifications added to the manager.
        /// </summary>
        public void ShowNotification(object notificationId)
        {
            ToastNotification n;
            if (shown.TryGetValue(notificationId, out n)) ShowNotification(n);
        }

        /// <summary>
        /// The image is ignored and a top-most window is shown in place of the Windows toast that
        /// DevExpress sends; TimedOut fires only when the 8-second timer closes the window.
        /// </summary>
        public void ShowNotification(ToastNotification notification)
        {
            shown[notification.ID] = notification;
            var form = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual, Size = new Size(320, 120), Text = notification.Header ?? ApplicationName };
            var text = new Label { Dock = DockStyle.Fill, Text = notification.Body, Padding = new Padding(8) };
            form.Controls.Add(text);
            var area = Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(area.Right - form.Width - 8, area.Bottom - form.Height - 8);
            var timer = new Timer { Interval = 8000 };
            bool timedOut = false;
            timer.Tick += (s, e) => { timedOut = true; form.Close(); };
            text.Click += (s, e) => form.Close();
            form.FormClosed += (s, e) =>
            {
                timer.Dispose();
                if (timedOut) TimedOut?.Invoke(this, new ToastNotificationEventArgs(notification.ID));
            };
            timer.Start();
            form.Show();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraNavBar
{
    public enum LinkSelectionModeType { OneInControl, OneInGroup }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; }
    }

    public class NavBarItem : Component
    {
        public string Caption { get; set; }

        public event NavBarLinkEventHandler LinkClicked;

        internal void OnLinkClicked(NavBarItemLink link)
        {
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; }
    }

    public class NavBarGroup : Component
    {
        public string Caption { get; set; }
        public Image LargeImage { get; set; }
        public Collection<NavBarItemLink> ItemLinks { get; } = new Collection<NavBarItemLink>();
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        private readonly Action changed;

        internal NavBarGroupCollection(Action changed)
        {
            this.changed = changed;
        }

        /// <summary>
        /// Only inserts and Clear rebuild the tree; removing one group, changing a caption or
        /// adding links to a group already listed shows nothing until the next rebuild, where
        /// DevExpress updates at once.
        /// </summary>
        protected override void InsertItem(int index, NavBarGroup item)
        {
            base.InsertItem(index, item);
            changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed();
        }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    /// <summary>Navigation bar over a tree: groups (with their images) and, under each, its item links; clicking a link raises its item's LinkClicked.</summary>
    public class NavBarControl : Control, ISupportInitialize
    {
        /// <summary>
        /// ActiveGroup, LinkSelectionMode, OptionsNavPane and View are stored but unused, and all
        /// groups show expanded in one tree, while the DevExpress navigation pane shows the active
        /// group's links.
        /// </summary>
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, ShowLines = false, HideSelection = false, FullRowSelect = true, ItemHeight = 26 };

        public NavBarControl()
        {
            Controls.Add(tree);
            tree.ImageList = new ImageList { ImageSize = new Size(24, 24), ColorDepth = ColorDepth.Depth32Bit };
            Groups = new NavBarGroupCollection(Rebuild);
            tree.NodeMouseClick += (s, e) =>
            {
                var link = e.Node.Tag as NavBarItemLink;
                if (link != null) link.Item.OnLinkClicked(link);
            };
        }

        public NavBarGroupCollection Groups { get; }
        public NavBarGroup ActiveGroup { get; set; }
        public LinkSelectionModeType LinkSelectionMode { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public ViewInfo.BaseViewInfoRegistrator View { get; set; }

        private void Rebuild()
        {
            tree.BeginUpdate();
            tree.Nodes.Clear();
            tree.ImageList.Images.Clear();
            foreach (var g in Groups)
            {
                int image = -1;
                if (g.LargeImage != null)
                {
                    tree.ImageList.Images.Add(g.LargeImage);
                    image = tree.ImageList.Images.Count - 1;
                }
                var node = tree.Nodes.Add(g.Caption);
                node.ImageIndex = node.SelectedImageIndex = image;
                node.NodeFont = new Font(Font, FontStyle.Bold);
                foreach (var link in g.ItemLinks)
                    node.Nodes.Add(new TreeNode(link.Item.Caption) { Tag = link, ImageIndex = -2, SelectedImageIndex = -2 });
            }
            tree.ExpandAll();
            tree.EndUpdate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator
    {
    }

    public class SkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator
    {
    }
}
