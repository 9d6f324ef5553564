using System;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared;

namespace DRAVOLIA.Plugins.Host
{
    /// <summary>
    /// 上帝模式：列出所有注册的插件，打开选中的页面
    /// </summary>
    public partial class GodMode : BaseForm
    {
        public GodMode()
        {
            InitializeComponent();
            lb_Plugins.DataSource = (from a in AppDomain.CurrentDomain.GetAssemblies()
                                     where a.GetName().Name.StartsWith("DRAVOLIA")
                                     from t in a.GetTypes()
                                     let r = t.GetCustomAttribute<RegistAttribute>(false)
                                     where r != null && r.Type == typeof(IPlugin)
                                     orderby t.Name
                                     select t.Name).ToList();
        }

        private void btn_Open_Click(object sender, EventArgs e)
        {
            if (lb_Plugins.SelectedItem == null)
            {
                return;
            }
            ((FormHost)HttpRuntime.Cache.Get("FormHost")).OpenPlugin(lb_Plugins.SelectedItem.ToString());
        }

        /// <summary>
        /// The close message hides the window and gives the keyboard back to FormHost, which keeps this window and shows it
        /// again (Ctrl+Alt+F7). It is taken here, before the form's own handling, which under Mono drops the close of a window
        /// while another, modal one (FormHost) is active.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_CLOSE = 0x10;
            if (m.Msg == WM_CLOSE)
            {
                Hide();
                ((FormHost)HttpRuntime.Cache.Get("FormHost")).Focus();
                return;
            }
            base.WndProc(ref m);
        }
    }
}
