/*
 * Password-change popup whose Save and Cancel actions are registered as BasePopForm Operators.
 * Save requires an old and a new password and a matching confirmation. It then sends MD5 hashes of
 * the old and new passwords to ChangeMyPassword. On success it stores the new hash in the
 * logged-in user.
 */
using System;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Plugins.Host
{
    /// <summary>
    /// 修改密码
    /// </summary>
    public partial class ResetUserPWD : BasePopForm
    {
        /// <summary>
        /// The service is resolved only when Value is first read, that is on the first save that
        /// passes the checks.
        /// </summary>
        private Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();

        public ResetUserPWD()
        {
            InitializeComponent();
            this.Operators.Add(new Operator() { Name = "保存", Icon = null, SortIndex = 0, Click = btn_Save_Click });
            this.Operators.Add(new Operator() { Name = "取消", Icon = null, SortIndex = 1, Click = btn_Cancel_Click });
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(tb_OldPWD.Text.Trim()))
            {
                XtraMessage.Show("请输入原密码！");
                return;
            }
            if (string.IsNullOrWhiteSpace(tb_NewPWD.Text.Trim()))
            {
                XtraMessage.Show("请输入新密码！");
                return;
            }
            // The comparison uses trimmed text, so a confirmation that differs only by surrounding
            // spaces is accepted.
            if (tb_NewPWD.Text.Trim() != tb_ConfirmPWD.Text.Trim())
            {
                XtraMessage.Show("两次输入的新密码不一致！");
                return;
            }
            var newPassword = MD5.MD5Encrypt(tb_NewPWD.Text.Trim());
            if (_sysUserBusiness.Value.ChangeMyPassword(MD5.MD5Encrypt(tb_OldPWD.Text.Trim()), newPassword))
            {
                // This keeps the cached user's password hash equal to the one the server now
                // holds, in the same MD5 form that Login sends.
                AppLoginInfo.SysUser.Password = newPassword;
                XtraMessage.Show("密码修改成功！");
                this.Close();
            }
            else
            {
                XtraMessage.Show("密码修改失败！");
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
