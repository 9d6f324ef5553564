/*
 * Provides a simple previous/next paging bar that reports a 1-based page number through
 * EventPagingArg. Each button changes PageCurrent and calls Bind. Bind invokes the EventPaging
 * delegate so the owner can load that page, then updates the page label.
 */
using System;
using System.Windows.Forms;

namespace CYLEREL.UI.Components
{
    /// <summary>
    /// 分页事件参数
    /// </summary>
    public class EventPagingArg : EventArgs
    {
        public EventPagingArg(int pageIndex)
        {
            PageIndex = pageIndex;
        }

        /// <summary>
        /// 页码，从 1 开始
        /// </summary>
        public int PageIndex { get; }
    }

    public delegate void EventPagingHandler(EventPagingArg e);

    /// <summary>
    /// 分页条：上一页、下一页，每次翻页调用 EventPaging 取该页数据
    /// </summary>
    public class Pager : UserControl
    {
        private readonly Label lblPage = new Label { AutoSize = true, Dock = DockStyle.Left, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private int pageCurrent = 1;

        public Pager()
        {
            var btnPrev = new Button { Text = "上一页", Dock = DockStyle.Right };
            var btnNext = new Button { Text = "下一页", Dock = DockStyle.Right };
            // Previous stops at page 1, but next has no upper limit because the bar knows no
            // total; the handler gets whatever page number follows.
            btnPrev.Click += (s, e) => { if (PageCurrent > 1) { PageCurrent--; Bind(); } };
            btnNext.Click += (s, e) => { PageCurrent++; Bind(); };
            Controls.Add(lblPage);
            Controls.Add(btnPrev);
            Controls.Add(btnNext);
            Height = 28;
        }

        public EventPagingHandler EventPaging { get; set; }

        public int PageSize { get; set; } = 20;

        public int PageCurrent
        {
            get { return pageCurrent; }
            // Values below 1 are raised to 1, so page 0 or -3 becomes page 1.
            set { pageCurrent = Math.Max(value, 1); }
        }

        /// <summary>
        /// 取当前页数据
        /// </summary>
        public void Bind()
        {
            // The label changes only after the handler returns, so an exception in the handler
            // leaves the old page number on screen.
            EventPaging?.Invoke(new EventPagingArg(PageCurrent));
            lblPage.Text = string.Format("第 {0} 页", PageCurrent);
        }
    }
}
