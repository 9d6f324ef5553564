using System.Collections.Generic;
using System.Windows.Forms;

namespace Winforms.Plugins.Shared.FormsAndControls.Nav
{
    /// <summary>
    /// These nav types add nothing beyond their base classes and constructors.
    /// </summary>
    public class NavBar : Panel
    {
        public NavBar()
        {
        }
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
    }

    public class NavBarItemCollection : List<NavBarItem>
    {
        NavGroup _ownerGroup;
        public NavBarItemCollection(NavGroup ownerGroup)
        {
            _ownerGroup = ownerGroup;
        }

        /// <summary>
        /// This hides List.Add with new, so calls made through a List&lt;NavBarItem&gt; reference
        /// go to the base method instead.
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
    }

    public class NavGroupCollection
    {
        public NavGroupCollection()
        {
        }
    }
}
