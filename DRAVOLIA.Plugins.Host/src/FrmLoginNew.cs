/*
 * Login window: on load it shows the read-only enterprise code and API host taken from
 * HttpRuntime.Cache and pre-fills the last login name from app settings. The login button checks
 * every field is filled, saves the settings, tests the server with CorrectIP, and then logs in
 * with an MD5 hash of the password, storing the user in AppLoginInfo.SysUser. A user with an
 * unconfirmed phone goes through UserVerify, which ends this modal form with DialogResult OK. Any
 * other user raises ValidateSuccess and the form stays open. Cancel asks for confirmation before
 * ending the form with Cancel.
 */
using System;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;
using CYLEREL.UI.Components;
using DevExpress.XtraEditors;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.IBusiness.System.Classes;

namespace DRAVOLIA.Plugins.Host
{
    /// <summary>
    /// 系统登录
    /// </summary>
    public partial class FrmLoginNew : BaseForm
    {
        /// <summary>
        /// 登录验证成功事件
        /// </summary>
        public event EventHandler ValidateSuccess;

        public FrmLoginNew()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmLoginNew_Load);
        }

        private void FrmLoginNew_Load(object sender, EventArgs e)
        {
            // The cache entries must be set before the form loads; `as string` gives null when an
            // entry is missing or is not a string.
            this.txtOrgCode.Text = System.Web.HttpRuntime.Cache.Get("OrgCode") as string;
            this.txtIP.Text = System.Web.HttpRuntime.Cache.Get("ApiHost") as string;
            // This is the name WriteInRegistry saved on the previous login attempt.
            this.tb_LoginName.Text = ConfigurationAppSettingString.GetKeyValue("LoginName");
        }

        private void btn_Login_Click(object sender, EventArgs e)
        {
            try
            {
                // Login shows its own message before it returns false, except when the server
                // returns no user. Exceptions from the service calls are caught here and shown as
                // messages.
                if (!Login())
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessage.Show(ex.Message);
                return;
            }
            // On this path ValidateSuccess is never raised. A successful verification sets
            // DialogResult to OK, which closes the modal form, so callers must also check
            // DialogResult.
            if (AppLoginInfo.SysUser.PhoneNumberConfirmed == false)
            {
                UserVerify dd = new UserVerify(string.IsNullOrWhiteSpace(AppLoginInfo.SysUser.Mobile) ? "" : AppLoginInfo.SysUser.Mobile);
                dd.Suceess += (a1, a2) => { this.DialogResult = DialogResult.OK; };
                dd.TopMost = true;
                dd.ShowDialog();
                return;
            }
            // With no subscriber nothing more happens, and the form stays open.
            if (ValidateSuccess != null)
            {
                ValidateSuccess(this, EventArgs.Empty);
            }
        }

        private bool Login()
        {
            if (string.IsNullOrWhiteSpace(txtOrgCode.Text.Trim()))
            {
                XtraMessage.Show("请输入企业代码！");
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtIP.Text.Trim()))
            {
                XtraMessage.Show("请输入接口IP！");
                return false;
            }
            if (string.IsNullOrWhiteSpace(tb_LoginName.Text.Trim()))
            {
                XtraMessage.Show("请输入登录名！");
                return false;
            }
            if (string.IsNullOrWhiteSpace(tb_PWD.Text.Trim()))
            {
                XtraMessage.Show("请输入密码！");
                return false;
            }
            var sysUserBusiness = ServiceFactory.GetService<ISysUserBusiness>();

            // The settings are written before the connection test, so the login name is remembered
            // even when the server cannot be reached or the login fails.
            WriteInRegistry();
            if (!sysUserBusiness.CorrectIP(this.txtOrgCode.Text.Trim(), this.txtIP.Text.Trim(), null))
            {
                XtraMessage.Show("无法连接服务器: " + this.txtIP.Text.Trim());
                return false;
            }
            // The password is trimmed before hashing, so leading and trailing spaces are not part
            // of it. ResetUserPWD hashes in the same way.
            var user = sysUserBusiness.Login(new SysUser() { LoginName = tb_LoginName.Text.Trim(), Password = MD5.MD5Encrypt(tb_PWD.Text.Trim()) });
            if (user == null)
            {
                return false;
            }
            // SysUser is set only on success; btn_Login_Click reads it right after Login returns.
            AppLoginInfo.SysUser = user;
            return true;
        }

        private void WriteInRegistry()
        {
            var apiHost = System.Web.HttpRuntime.Cache.Get("ApiHost") as string;
            var orgCode = System.Web.HttpRuntime.Cache.Get("OrgCode") as string;
            ConfigurationAppSettingString.WriterKeyValue("ApiHost", apiHost);
            ConfigurationAppSettingString.WriterKeyValue("LoginName", tb_LoginName.Text.Trim());
            ConfigurationAppSettingString.WriterKeyValue("OrgCode", orgCode);
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确定关闭程序吗？", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Setting DialogResult closes the modal form. Answering No leaves the form open.
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
