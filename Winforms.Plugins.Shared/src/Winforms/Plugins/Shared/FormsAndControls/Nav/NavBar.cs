/*
 * Builds a navigation panel from groups that hold items, with each child docked to the top of its
 * parent. Layout happens only in NavBar.SetLayOut and NavGroup.SetLayOut, and the order of those
 * calls decides the visual order. NavBarItemCollection keeps the group passed to its constructor.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Winforms.Plugins.Shared.FormsAndControls.Nav
{
    public class NavBar : Panel
    {
        public NavBar()
        {
        }

        public ImageList SmallImageList { get; set; }

        /// <summary>
        /// Stacks the group under the groups already placed.
        /// </summary>
        public void SetLayOut(NavGroup group)
        {
            group.Dock = DockStyle.Top;
            Controls.Add(group);
            // Top-docked controls are laid out from the back of the z-order forward, so bringing
            // the new group to the front docks it last, below the groups already placed; without
            // this call it would land on top.
            group.BringToFront();
        }
    }

    public enum NavGroupState
    {
        /// <summary>
        /// NavGroup.GroupState holds one of these values; SetLayOut does not consult it.
        /// </summary>
        expand,
        collapse
    }

    public class NavBarButton
    {
        public NavBarButton()
        {
        }
    }

    public class NavBarItem : Control
    {
        public NavBarItem()
        {
        }

        public NavBarItem(NavGroup ownerGroup)
        {
        }

        /// <summary>
        /// Only stored; the on-screen order comes from the order of SetLayOut calls, not from this
        /// index.
        /// </summary>
        public int ItemIndex { get; set; }
    }

    public class NavBarItemCollection : List<NavBarItem>
    {
        NavGroup _ownerGroup;
        public NavBarItemCollection(NavGroup ownerGroup)
        {
            _ownerGroup = ownerGroup;
        }

        /// <summary>
        /// Because this hides List&lt;T&gt;.Add with new instead of overriding it, code holding the
        /// collection as List&lt;NavBarItem&gt; calls the base method directly; both paths append
        /// the item.
        /// </summary>
        public new void Add(NavBarItem item)
        {
            base.Add(item);
        }

        public void Add()
        {
            
        }
    }

    public class NavGroup : Control
    {
        public NavGroup()
        {
        }

        public NavGroup(NavBar ownerBar)
        {
        }

        public NavGroupState GroupState { get; set; }
        /// <summary>
        /// Only stored; it does not affect where SetLayOut places the group.
        /// </summary>
        public int GroupIndex { get; set; }
        public ImageList SmallImageList { get; set; }

        /// <summary>
        /// Stacks the item under the items already placed.
        /// </summary>
        public void SetLayOut(NavBarItem item)
        {
            item.Dock = DockStyle.Top;
            Controls.Add(item);
            // This works the same way as NavBar.SetLayOut: the item brought to the front docks
            // last and sits beneath the items added earlier.
            item.BringToFront();
        }
    }

    public class NavGroupCollection
    {
        public NavGroupCollection()
        {
        }
    }
}
