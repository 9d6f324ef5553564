// Stand-in for DevExpress bars, ribbon and navigation bar (not available): plain Windows Forms, written from this project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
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

    /// <summary>A place where a bar item is shown.</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    /// <summary>A command of a bar or ribbon.</summary>
    public class BarItem : Component
    {
        public string Caption { get; set; }
        public Image LargeGlyph { get; set; }
    }

    public class BarButtonItem : BarItem
    {
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm
    {
    }
}

namespace DevExpress.XtraNavBar
{
    public class NavBarItem : Component
    {
    }
}
