// Stand-in for the DevExpress tab control (not available): a Windows Forms TabControl, written from this project's callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>Tab control whose TabPages hold every page; only the pages with PageVisible are shown as tabs.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage selected;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage ?? selected; }
            set
            {
                selected = value;
                if (value != null && base.TabPages.Contains(value)) SelectedTab = value;
            }
        }

        /// <summary>Index of the selected page among all pages, shown or not.</summary>
        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var prev = selected;
            selected = SelectedTab as XtraTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, selected));
        }

        /// <summary>Shows the visible pages as tabs, in their order, keeping the selected one.</summary>
        internal void ShowPages()
        {
            var want = TabPages.Where(p => p.PageVisible).ToList();
            if (want.SequenceEqual(base.TabPages.Cast<TabPage>())) return;
            var keep = selected;
            foreach (var p in base.TabPages.Cast<TabPage>().Except(want).ToList()) base.TabPages.Remove(p);
            for (int i = 0; i < want.Count; i++)
            {
                if (i < base.TabPages.Count && base.TabPages[i] == want[i]) continue;
                if (base.TabPages.Contains(want[i])) base.TabPages.Remove(want[i]);
                base.TabPages.Insert(i, want[i]);
            }
            if (keep != null && base.TabPages.Contains(keep)) SelectedTab = keep;
        }

        /// <summary>
        /// These do nothing in this stub, while DevExpress groups the control's setup between
        /// BeginInit and EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        /// <summary>Whether the page has a tab; a hidden page keeps its place among the control's pages.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                (Owner as XtraTabControl)?.ShowPages();
            }
        }

        internal XtraTabControl Owner { get; set; }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var p in pages) Add(p);
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.ShowPages();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            owner.ShowPages();
        }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
}
