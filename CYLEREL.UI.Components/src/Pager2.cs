/*
 * Implements a paging bar with first, previous, next and last buttons and a label that shows the
 * page, the page count and the total rows. A button click computes a target page; only if it
 * differs from the current one does the click set PageCurrent and call Bind. Bind runs the
 * EventPaging handler, which reads PageCurrent and PageSize and writes the total back to NMax, and
 * then raises AfterPaging. Setting PageCurrent or NMax redraws the label.
 */
using System;
using System.Windows.Forms;

namespace CYLEREL.UI.Components
{
    public delegate void EventPagingHandler2();

    public delegate void EventAfterPaging();

    /// <summary>
    /// 分页条：首页、上一页、下一页、末页与总数。Bind 调用 EventPaging 取当前页，处理程序写回 NMax（总条数）。
    /// </summary>
    public class Pager2 : UserControl
    {
        private readonly Label lblInfo = new Label { AutoSize = true, Dock = DockStyle.Left, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private int pageCurrent = 1;
        private int nMax;
        private bool binding;

        public Pager2()
        {
            Controls.Add(lblInfo);
            AddButton("首页", () => 1);
            AddButton("上一页", () => PageCurrent - 1);
            AddButton("下一页", () => Math.Min(PageCurrent + 1, PageCount));
            AddButton("末页", () => PageCount);
            Height = 28;
            ShowInfo();
        }

        private void AddButton(string text, Func<int> page)
        {
            var btn = new Button { Text = text, Dock = DockStyle.Right };
            btn.Click += (s, e) =>
            {
                // Targets below 1 become 1, and a click that lands on the current page does
                // nothing: on page 1 of 1, previous gives 0, raised to 1, and next gives Min(2, 1)
                // = 1, so no reload happens.
                int target = Math.Max(page(), 1);
                if (target == PageCurrent) return;
                PageCurrent = target;
                Bind();
            };
            Controls.Add(btn);
        }

        public EventPagingHandler2 EventPaging { get; set; }

        public event EventAfterPaging AfterPaging;

        /// <summary>
        /// 所属表格
        /// </summary>
        public Control Target { get; set; }

        public int PageSize { get; set; } = 20;

        public int PageCurrent
        {
            get { return pageCurrent; }
            set { pageCurrent = Math.Max(value, 1); ShowInfo(); }
        }

        /// <summary>
        /// 总条数
        /// </summary>
        public int NMax
        {
            get { return nMax; }
            set { nMax = value; ShowInfo(); }
        }

        public int PageCount
        {
            // Ceiling division with at least one page: 41 rows at 20 per page give (41 + 19) / 20
            // = 3, and 0 rows give 19 / 20 = 0, which is raised to 1.
            get { return Math.Max((NMax + PageSize - 1) / PageSize, 1); }
        }

        /// <summary>
        /// 取当前页数据；在 EventPaging 处理中再次调用时只刷新显示
        /// </summary>
        public void Bind()
        {
            // The flag stops a Bind called from inside the handler from invoking the handler
            // again. The finally block clears the flag even when the handler throws, and in that
            // case AfterPaging is not raised.
            if (!binding)
            {
                binding = true;
                try
                {
                    EventPaging?.Invoke();
                }
                finally
                {
                    binding = false;
                }
                AfterPaging?.Invoke();
            }
            ShowInfo();
        }

        private void ShowInfo()
        {
            lblInfo.Text = string.Format("第 {0} 页，共 {1} 页，共 {2} 条", PageCurrent, PageCount, NMax);
        }
    }
}
