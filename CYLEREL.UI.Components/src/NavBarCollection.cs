/*
 * Draws the circular expand/collapse button in a nav group header, and defines list types that
 * position and index groups and items as they are added. Each Add asks the owner to lay out the
 * new entry, then appends it and records its list position. The parameterless Add creates an entry
 * bound to the owner. These Add methods hide List<T>.Add rather than override it, so layout and
 * indexing run only when called through the collection type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Winforms.Plugins.Shared.FormsAndControls.Nav;

namespace CYLEREL.UI.Components
{
    /// <summary>
    /// 按钮对象(用于展开、折叠按钮组)
    /// </summary>
    public class NavBarButton
    {
        /// <summary>
        /// Draw reads this group's state, so it must be set; the parameterless constructor leaves
        /// it null.
        /// </summary>
        private NavGroup _navgroup;
        private Rectangle _clientRectangle;

        public Rectangle ClientRectangle
        {
            get { return _clientRectangle; }
            set { _clientRectangle = value; }
        }

        public NavBarButton()
        { }
        public NavBarButton(NavGroup navgroup)
        {
            _navgroup = navgroup;
        }

        public event EventHandler Click;

        /// <summary>
        /// 设置按钮组展开、折叠按钮z坐标
        /// </summary>
        /// <param name="parentRect"></param>
        public void SetClientRectangle(Rectangle parentRect)
        {
            // Uses Width as the right edge. For example, with a header of 200x30 at top 0, the
            // button is 26x26 at (172, 2).
            int margin = 2;
            int width = parentRect.Height;//高度等于标题头高度
            _clientRectangle = new Rectangle(parentRect.Width - width + margin, parentRect.Top + margin, width - 2 * margin, width - 2 * margin);
        }

        /// <summary>
        /// 绘制按钮
        /// </summary>
        /// <param name="g"></param>
        public void Draw(Graphics g)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;//边缘平滑
            g.FillEllipse(Brushes.White, _clientRectangle);//绘制白色椭圆
            g.DrawEllipse(Pens.Gray, _clientRectangle);//绘制椭圆

            //绘制箭头符号
            Point center = new Point(_clientRectangle.X + _clientRectangle.Width / 2, _clientRectangle.Y + _clientRectangle.Height / 2);
            // For example, a 26-pixel button gives arrows 6 pixels long.
            int arrowSize = _clientRectangle.Width / 4;//箭头大小
            Pen pen = new Pen(Color.Black, 1.6F);
            // Collapsed shows two stacked chevrons pointing down, the second 4 pixels lower;
            // expanded mirrors them to point up.
            if (_navgroup.GroupState == NavGroupState.collapse)//折叠状态(绘制下箭头)
            {
                g.DrawLine(pen, center.X, center.Y, center.X - arrowSize, center.Y - arrowSize);
                g.DrawLine(pen, center.X, center.Y, center.X + arrowSize, center.Y - arrowSize);
                g.DrawLine(pen, center.X, center.Y + 4, center.X - arrowSize, center.Y + arrowSize - 4);
                g.DrawLine(pen, center.X, center.Y + 4, center.X + arrowSize, center.Y + arrowSize - 4);
            }
            else//展开状态(绘制上箭头)
            {
                g.DrawLine(pen, center.X, center.Y, center.X - arrowSize, center.Y + arrowSize);
                g.DrawLine(pen, center.X, center.Y, center.X + arrowSize, center.Y + arrowSize);
                g.DrawLine(pen, center.X, center.Y - 4, center.X - arrowSize, center.Y + arrowSize - 4);
                g.DrawLine(pen, center.X, center.Y - 4, center.X + arrowSize, center.Y + arrowSize - 4);
            }
        }

        /// <summary>
        /// 执行鼠标单击按钮事件
        /// </summary>
        public void DoClick()
        {
            // Raises Click with empty arguments, and does nothing when no handler is attached.
            if (Click != null)
            {
                Click(this, new EventArgs());
            }
        }
    }

    /// <summary>
    /// 自定义NavBarItemCollection
    /// </summary>
    public class NavBarItemCollection : System.Collections.Generic.List<NavBarItem>
    {
        private NavGroup _ownerGroup;
        public NavBarItemCollection(NavGroup ownerGroup)
        {
            _ownerGroup = ownerGroup;
        }

        public void Add(NavBarItem item)
        {
            // Layout runs before the append, and the index is taken after it; for example, the
            // third item gets index 2.
            _ownerGroup.SetLayOut(item);//调整位置
            base.Add(item);
            item.ItemIndex = this.Count - 1;//保存索引
        }

        public void Add()
        {
            NavBarItem item = new NavBarItem(_ownerGroup);
            Add(item);
        }
    }

    /// <summary>
    /// 自定义NavGroupCollection
    /// </summary>
    public class NavGroupCollection : System.Collections.Generic.List<NavGroup>
    {
        private NavBar _ownerBar;
        public NavGroupCollection(NavBar ownerBar)
        {
            _ownerBar = ownerBar;
        }

        public void Add(NavGroup item)
        {
            _ownerBar.SetLayOut(item);//调整位置

            base.Add(item);

            item.GroupIndex = this.Count - 1;//保存索引

            // Copies the bar's current image list reference, so a list assigned to the bar later
            // does not reach this group.
            item.SmallImageList = _ownerBar.SmallImageList;

        }

        public void Add()
        {
            NavGroup item = new NavGroup(_ownerBar);
            Add(item);
        }
    }
}
