/*
 * Describes one operation button: its key, display name, icon, sort position, a DevExpress
 * bar-item click handler and the button instance itself.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Winforms.Plugins.Shared.Classes
{
    public class Operator
    {
        public string Key { get; set; }
        public string Name { get; set; }
        public string Icon { get; set; }
        public int SortIndex { get; set; }//菜单中的菜单项最好排列按钮中那样排序
        public ItemClickEventHandler Click { get; set; }
        public Button Button { get; set; }
    }
}
