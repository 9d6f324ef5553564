/*
 * Base DevExpress form with the same JSON-over-POST helpers as BaseControl, which prepend the
 * cached "ApiHost" value to the request name. Outside design mode, the constructor sets the window
 * icon from Resources/icon.ico under the application root directory.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Drawing2D;
using Newtonsoft.Json;
using arvato.WebFrame.Infrastructure.Util;
using arvato.WebFrame.Infrastructure;

namespace CYLEREL.UI.Components
{
    public class BaseForm : XtraForm
    {
        protected T Do<T>(string name, object data)
        {
            return JsonConvert.DeserializeObject<T>(HttpUtil.DoPost(System.Web.HttpRuntime.Cache.Get("ApiHost") as string + name, JsonConvert.SerializeObject(data), "application/json", null));
        }

        protected string Do(string name, object data)
        {
            return HttpUtil.DoPost(System.Web.HttpRuntime.Cache.Get("ApiHost") as string + name, JsonConvert.SerializeObject(data), "application/json", null);
        }
        public BaseForm()
        {
            if (!DevExpress.Utils.Design.DesignTimeTools.IsDesignMode)
            {
                // Icon.ExtractAssociatedIcon throws FileNotFoundException if the icon file is
                // absent, so a missing resource stops the form from being constructed.
                Icon = Icon.ExtractAssociatedIcon(DirectoryUtils.RootDirectory() + "/Resources/icon.ico");
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseForm";
            this.ResumeLayout(false);

        }
    }
}
