/*
 * Runs the legacy login dialog. The constructor builds the Unity container and service factory
 * once. A login attempt then runs Login on the UI thread, either through backgroundWorker1 or
 * directly when Enter is pressed. Login checks the four inputs, saves the cached host, the
 * organisation code and the typed login name to app settings, checks the host with CorrectIP, then
 * signs in with an MD5 hash of the password. A user with an unconfirmed phone goes through the
 * modal UserVerify dialog, which can close this form with OK; a user with a confirmed phone is
 * offered an application restart.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.System;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.XtraEditors;
using arvato.WebFrame.Infrastructure;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;
using Unity;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DRAVOLIA.Fee.Entity.System;
using CYLEREL.UI.Components;
using DevExpress.XtraBars;
using DRAVOLIA.Plugins.Host.Properties;

namespace DRAVOLIA.Plugins.Host
{
    public partial class FrmLogin : BaseForm
    {
        #region 变量声明

        private ISysUserBusiness _sysUserBusiness;
        /// <summary>
        /// Created lazily by LoadPluginsFromContainer; once it is non-null, the container setup is
        /// not repeated for this form instance.
        /// </summary>
        private IUnityContainer container;
        private int flag = 0;

        /// <summary>
        /// Returning true makes a non-modal Show display the form without taking focus from the
        /// active window.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get
            {
                return true;
            }
        }

        #endregion 
        
        #region 事件
        public event EventHandler NewLoginForm;
        private event EventHandler ValidateSuccess;


        #endregion
        
        public FrmLogin()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmLogin_Load);
            this.StartPosition = FormStartPosition.CenterScreen;
            // Container and config loading are skipped in the designer, so the form can open there
            // without the service setup.
            if (!DesignTimeTools.IsDesignMode)
            {
                LoadPluginsFromContainer();
            }

            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            if (version != null)
            {
                lblVer.Text = version.ToString();
            }
            else
            {
                lblVer.Text = "开发版本";
            }
        }

        #region 按钮事件

        private void btn_Login_Click(object sender, EventArgs e)
        {
            // IsBusy guards RunWorkerAsync, which throws if the worker is already running, so
            // clicks during an attempt in progress are ignored.
            if (!this.backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        private void Login()
        {
            // The checks run in the order org code, host, login name, password and stop at the
            // first blank one; Trim makes whitespace-only input count as blank. Each failure
            // queues the re-enabling of btn_Login on the UI thread.
            if (string.IsNullOrWhiteSpace(txtOrgCode.Text.Trim()))
            {
                XtraMessage.Show("请输入企业代码！");
                this.BeginInvoke(new MethodInvoker(() => { this.btn_Login.Enabled = true; }));
                return;
            }
           
            if (string.IsNullOrWhiteSpace(txtIP.Text.Trim()))
            {
                XtraMessage.Show("请输入接口IP！");
                this.BeginInvoke(new MethodInvoker(() => { this.btn_Login.Enabled = true; }));
                return;
            }
            if (string.IsNullOrWhiteSpace(tb_LoginName.Text.Trim()))
            {
                XtraMessage.Show("请输入登录名！");
                this.BeginInvoke(new MethodInvoker(() => { this.btn_Login.Enabled = true; }));
                return;
            }
            if (string.IsNullOrWhiteSpace(tb_PWD.Text.Trim()))
            {
                XtraMessage.Show("请输入密码！");
                this.BeginInvoke(new MethodInvoker(() => { this.btn_Login.Enabled = true; }));
                return;
            }
            var sysUserBusiness = ServiceFactory.GetService<ISysUserBusiness>();

            // Settings are saved before the host check, so they persist even when the server is
            // unreachable or the credentials fail.
            WriteInRegistry();
            if (!sysUserBusiness.CorrectIP(this.txtOrgCode.Text.Trim(), this.txtIP.Text.Trim(), null))
            {
                XtraMessage.Show("无法连接服务器: " + this.txtIP.Text.Trim());
                Logger.Info("无法连接服务器: " + txtIP.Text.Trim() + "，ping 超时");
                this.BeginInvoke(new MethodInvoker(() => { this.btn_Login.Enabled = true; }));
                return;
            }
            // The password is trimmed before hashing, so leading or trailing spaces are never part
            // of the hash. A null user ends the method with no message.
            var user = sysUserBusiness.Login(new SysUser() { LoginName = tb_LoginName.Text.Trim(), Password = MD5.MD5Encrypt(tb_PWD.Text.Trim()) });
            if (user != null)
            {
                AppLoginInfo.SysUser = user;
                var PhoneNumberConfirmed = user.PhoneNumberConfirmed;
                // A blank or missing mobile becomes an empty string, so UserVerify always receives
                // a non-null number.
                var tel = string.IsNullOrWhiteSpace(user.Mobile) ? "" : user.Mobile;
                if (PhoneNumberConfirmed == false)
                {
                    UserVerify dd = new UserVerify(tel);
                    // Both outcomes prompt for a restart into the new login page; only success
                    // also sets DialogResult to OK, which closes this form when it is shown
                    // modally.
                    dd.Suceess += enableLoginButton_Suceess;
                    dd.Suceess += (a1, a2) =>
                    {
                        this.Invoke(new Action(() => { this.DialogResult = DialogResult.OK; }));
                    };
                    dd.Fail += enableLoginButton_Suceess;
                    dd.TopMost = true;
                    dd.ShowDialog();
                    return;
                }
                else
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        if (XtraMessageBox.Show("您的手机已认证，请使用新版登录页", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Application.Restart();
                        }
                    }));
                }
            }
        }

        /// <summary>
        /// Queues a Yes/No prompt and restarts the application on Yes; it changes no button.
        /// BeginInvoke posts the prompt, so the caller that raised the event returns before the
        /// prompt appears.
        /// </summary>
        private void enableLoginButton_Suceess(object sender, EventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (XtraMessageBox.Show("您的手机已认证，请使用新版登录页", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Application.Restart();
                }
            }));
        }


        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to Cancel closes a modally shown form; answering No leaves the
            // form open.
            if (XtraMessageBox.Show("确定关闭程序吗？", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DialogResult = DialogResult.Cancel;
            }
        }


        #endregion

        #region 方法

        private void LoadContainer()
        {
            // ServiceFactory is initialised with the container before the section config is loaded
            // into the same container.
            ServiceFactory.Initialize(container);
            SectionConfigLoader.LoadConfig(container);
        }
        private void LoadPluginsFromContainer()
        {
            if (container == null)
            {
                container = new UnityContainer();
                LoadContainer();
            }
        }

        public static bool IsInDebugMode()
        {
            var assemblies = typeof(FrmLogin).Assembly.GetCustomAttributes(typeof(DebuggableAttribute), false);
            if (assemblies.Length > 0)
            {
                var debuggableAttribute = assemblies[0] as DebuggableAttribute;
                // True only when the assembly's DebuggableAttribute has all bits of
                // DebuggingModes.Default set; an assembly without the attribute counts as not in
                // debug mode.
                return debuggableAttribute != null && (debuggableAttribute.DebuggingFlags & DebuggableAttribute.DebuggingModes.Default) == DebuggableAttribute.DebuggingModes.Default;
            }

            return false;
        }

        #endregion

        #region 事件

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            // A missing cache entry yields null, which is not equal to string.Empty and so is
            // still assigned; only an exact empty string leaves the field as it was.
            var orgCode = System.Web.HttpRuntime.Cache.Get("OrgCode") as string;
            var apiHost = System.Web.HttpRuntime.Cache.Get("ApiHost") as string;
            var loginName = ConfigurationAppSettingString.GetKeyValue("LoginName");
            if (orgCode != string.Empty)
            {
                this.txtOrgCode.Text = orgCode;
            }
            if (apiHost != string.Empty)
            {
                this.txtIP.Text = apiHost;
            }
            if (loginName != string.Empty)
            {
                this.tb_LoginName.Text = loginName;
            }
        }

        private void WriteInRegistry()
        {
            // Host and org code are taken from the cache, not from txtIP and txtOrgCode, while the
            // login name comes from its text box.
            var apiHost = System.Web.HttpRuntime.Cache.Get("ApiHost") as string;
            var orgCode = System.Web.HttpRuntime.Cache.Get("OrgCode") as string;
            ConfigurationAppSettingString.WriterKeyValue("ApiHost", apiHost);
            ConfigurationAppSettingString.WriterKeyValue("LoginName", tb_LoginName.Text.Trim());
            ConfigurationAppSettingString.WriterKeyValue("OrgCode", orgCode);
        }

        #endregion


        private void FrmLogin_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter calls Login directly on the UI thread, which bypasses backgroundWorker1, its
            // IsBusy guard and its error display.
            if (e.KeyCode == Keys.Enter)
            {
                Login();
            }
        }

        private void txtIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            Boolean funcKey = false;
            int key = e.KeyChar;
            // 12290 (U+3002 ideographic full stop) and 65306 (U+FF1A fullwidth colon) are
            // rewritten to '.' and ':'. ASCII '.', ':', backspace and carriage return pass through
            // unchanged.
            switch (key)
            {
                case 12290:
                    e.KeyChar = Convert.ToChar(".");
                    funcKey = true;
                    break;
                case 65306:
                    e.KeyChar = Convert.ToChar(":");
                    funcKey = true;
                    break;
                case 46:
                    funcKey = true;
                    break;
                case 58:
                    funcKey = true;
                    break;
                case 0x08:
                    funcKey = true;
                    break;
                case 0x0d:
                    funcKey = true;
                    break;

            }
            // For other keys, 'G' (71) becomes 'g' (103), '5' (53) returns untouched, and '-' (45)
            // falls outside 97 to 122 and is replaced with character 0.
            if (!funcKey)
            {


                if (key >= 65 && key <= 90)  // 如果输入A-Z
                {
                    key += 32;                // 将A-Z 替换成 a-z
                }

                if (key >= 48 && key <= 57)
                {
                    return;
                }

                if (key < 97 || key > 122)
                {
                    key = 0;
                }
                e.KeyChar = Convert.ToChar(key);
            }
        }

        /// <summary>
        /// Sends one ICMP echo with a 10-byte ASCII payload, fragmentation disabled and a 1000 ms
        /// timeout. Any status other than Success returns false, while a PingException is rethrown
        /// as KnownException.
        /// </summary>
        private bool Ping(string ip)
        {
            try
            {
                Ping ping = new Ping();

                PingOptions poptions = new PingOptions();
                poptions.DontFragment = true;
                string data = "Test Data!";
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                int timeout = 1000;   //等待 ping 回复的超时时间（以毫秒为单位）。
                PingReply pingreply = ping.Send(ip, timeout, buffer, poptions);
                if (pingreply.Status == IPStatus.Success)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (PingException)
            {
                throw new KnownException("找不到服务器");
            }
        }


        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke runs Login on the UI thread and blocks the worker until Login returns, so the
            // controls are touched only on their own thread. An exception thrown in Login comes
            // back through Invoke and reaches RunWorkerCompleted as e.Error.
            this.Invoke(new MethodInvoker(Login));
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                XtraMessage.Show(e.Error.Message);
            }
        }

        private delegate void dgvDelegate();

        private void lblClear_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("你确定要清除加盟商缓存吗！清除后需要再次填写加盟商序列码！", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // The client XML config is deleted before the restart, so the next start asks
                // again for the serial code, as the confirmation text states.
                ClientConfig.DeleteXMLFile();
                Close();
                Application.Restart();
            }
        }

        private void lblNewLogin_Click(object sender, EventArgs e)
        {
            // Restarts the application at once, with no confirmation prompt.
            Application.Restart();
        }
    }

    public class Model
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string MappToType { get; set; }
    }
}
