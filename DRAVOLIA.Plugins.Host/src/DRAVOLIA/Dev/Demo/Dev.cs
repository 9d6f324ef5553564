/*
 * Starts the desktop client: it sets up logging, the zh-CN UI culture, global exception handlers,
 * the DevExpress skin and a localizer for message-box buttons. If the client config says setup is
 * not done, it shows an init dialog. It then shows the login form, and on success builds the main
 * host form and stores it in the HttpRuntime cache under "FormHost". The same cache holds session
 * entries that are cleared after a thread exception with one of two fixed messages, and its
 * OrgCode entry picks which upload URL setting GetUpUrl returns.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.IBusiness;
using CYLEREL.UI.Components;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Threading;
using System.Web;
using DRAVOLIA.Plugins.Host;

namespace DRAVOLIA.Dev.Demo
{
    /// <summary>
    /// Gives captions for the seven XtraMessageBox buttons; every other id falls back to the base
    /// localizer. Main installs it through Localizer.Active.
    /// </summary>
    public class LocalizationCHS : DevExpress.XtraEditors.Controls.Localizer
    {
        public override string GetLocalizedString(DevExpress.XtraEditors.Controls.StringId id)
        {
            switch (id)
            {
                case StringId.XtraMessageBoxCancelButtonText:
                    return "取消";
                case StringId.XtraMessageBoxOkButtonText:
                    return "确定";
                case StringId.XtraMessageBoxYesButtonText:
                    return "是";
                case StringId.XtraMessageBoxNoButtonText:
                    return "否";
                case StringId.XtraMessageBoxIgnoreButtonText:
                    return "忽略";
                case StringId.XtraMessageBoxAbortButtonText:
                    return "中止";
                case StringId.XtraMessageBoxRetryButtonText:
                    return "重试";
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
    static class Program
    {
        /// <summary>
        /// Read only by the AppDomain handler; it starts true.
        /// </summary>
        static bool glExitApp = true;
        [STAThread]
        static void Main(string[] arguments)
        {

            log4net.Config.XmlConfigurator.Configure();
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
            // CatchException sends UI-thread exceptions to Application_ThreadException instead of
            // ending the process; exceptions on other threads reach
            // CurrentDomain_UnhandledException.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();

            Application.EnableVisualStyles();
            string skinName = ConfigurationAppSettingString.GetKeyValue("Skin");
            // An empty Skin setting falls back to "Blue".
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skinName == string.Empty ? "Blue" : skinName);//设置皮肤，若没有加载这个控件，默认的是windows XP风格  

            Application.SetCompatibleTextRenderingDefault(false);
            Localizer.Active = new LocalizationCHS();//将按钮完全的中文：

            FrmInit frmInit = new FrmInit();
            // Key false means not yet set up; a non-blank Value is an error message, and Main
            // shows it and stops without offering the init dialog.
            KeyValuePair<bool, string> result = ClientConfig.HasInit;
            if (!result.Key)
            {
                if (!string.IsNullOrWhiteSpace(result.Value))
                {
                    XtraMessage.Show(result.Value);
                    return;
                }
                frmInit.ShowDialog();
                if (!frmInit.InitSuccess)//初始化失败就退出程序
                {
                    return;
                }
            }
            else
            {
                // The init form is only needed on the not-set-up path, so here it is disposed
                // unused.
                frmInit.Dispose();
            }

            FrmLoginNew frm = new FrmLoginNew();
            // If validation succeeds while the login dialog is open, the handler hides it and
            // shows a host form modally, so the ShowDialog call below returns only after that host
            // closes.
            frm.ValidateSuccess += (object o, EventArgs e) =>
            {
                frm.Hide();
                FormHost main = new FormHost();
                // Removing before inserting replaces any host form already cached under the key.
                HttpRuntime.Cache.Remove("FormHost");
                HttpRuntime.Cache.Insert("FormHost", main);
                main.ShowDialog();
            };
            frm.ShowDialog();
            // Only an OK result starts the message loop with a new host as main form; any other
            // result lets Main return and the process end.
            if (frm.DialogResult.Equals(DialogResult.OK))
            {
                frm.Close();
                FormHost main1 = new FormHost();
                HttpRuntime.Cache.Remove("FormHost");
                HttpRuntime.Cache.Insert("FormHost", main1);
                Application.Run(main1);                
            }

        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Waits in two-second steps until glExitApp is true; since it starts true, the handler
            // returns at once.
            while (true)
            {
                if (glExitApp)
                {
                    return;
                }
                System.Threading.Thread.Sleep(2000);

            }

        }

        private static void DeleteRegistry()
        {
        }

        private static void Application_ThreadException(object sender,
            ThreadExceptionEventArgs e)
        {
            // The exception is logged and shown, and the application keeps running.
            LogHelper.WriteLog(e.Exception.Message, e.Exception);
            XtraMessageBox.Show(e.Exception.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Exact, case-sensitive match on either fixed message triggers a restart and drops the
            // cached session entries.
            if (e.Exception.Message == "因您长时间未操作，需要重新登录！" || e.Exception.Message == "这是401错误")
            {
                Application.ExitThread();
                Application.Restart();
                HttpRuntime.Cache.Remove("SysUser");
                HttpRuntime.Cache.Remove("AppLoginInfo");
                HttpRuntime.Cache.Remove("OrgCode");
                HttpRuntime.Cache.Remove("ApiHost");
            }


        }

        /// <summary>
        /// 获得request配置的URL
        /// </summary>
        public static string GetUpUrl
        {
            get
            {
                // A missing or non-string entry yields null, which matches neither name and so
                // selects UPURLJMS.
                string OrgCode = HttpRuntime.Cache.Get("OrgCode") as string;

                // The match ignores case, so an OrgCode of "dravolia" also returns the UPURL
                // setting.
                if ("DRAVOLIA".Equals(OrgCode, StringComparison.CurrentCultureIgnoreCase))
                {
                    return ConfigurationAppSettingString.GetAppSettingString("UPURL");
                }
                else if ("DRAVOLIA1".Equals(OrgCode, StringComparison.CurrentCultureIgnoreCase))
                {
                    return ConfigurationAppSettingString.GetAppSettingString("UPURLTEST");
                }
                else
                {
                    return ConfigurationAppSettingString.GetAppSettingString("UPURLJMS");
                }
            }
        }
    }
}
