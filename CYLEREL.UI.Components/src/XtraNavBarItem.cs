/*
 * Nav bar item extended with one untyped object slot, SysNavBar.
 */
using DevExpress.XtraNavBar;

namespace CYLEREL.UI.Components
{
    public class XtraNavBarItem : DevExpress.XtraNavBar.NavBarItem
    {
        public object SysNavBar { get; set; }// 下级菜单组
    }
}
