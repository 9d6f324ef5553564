/*
 * Switches the logged-in user to one of their management offices. Load binds the list to the
 * offices returned for the current user id, and OK or a double-click on the list sends the chosen
 * office to SwitchSysorg. A non-null result copies the new current office into
 * AppLoginInfo.SysUser and sets DialogResult to OK; a null result sets No and changes nothing.
 */
using System;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DRAVOLIA.Fee.Model.SystemSetting;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Plugins.Host
{
    /// <summary>
    /// 切换管理处
    /// </summary>
    public partial class ChooseVillage : BasePopForm
    {
        private Lazy<ISysOrgBusiness> _sysOrgBusiness = ServiceFactory.GetLazyService<ISysOrgBusiness>();
        private Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();

        public ChooseVillage()
        {
            InitializeComponent();
            this.Operators.Add(new Operator() { Name = "确定", Icon = null, SortIndex = 0, Click = btn_OK_Click });
            this.Operators.Add(new Operator() { Name = "取消", Icon = null, SortIndex = 1, Click = btn_Cancel_Click });
            this.Load += ChooseVillage_Load;
        }

        private void ChooseVillage_Load(object sender, EventArgs e)
        {
            lb_Org.DisplayMember = "Name";
            lb_Org.DataSource = _sysOrgBusiness.Value.GetSysUserOrgs(AppLoginInfo.SysUser.ID);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The as-cast gives null when nothing is selected, so the message covers an empty list
            // as well.
            var org = lb_Org.SelectedItem as SysUserOrgModel;
            if (org == null)
            {
                XtraMessage.Show("请选择管理处！");
                return;
            }
            var user = _sysUserBusiness.Value.SwitchSysorg(new SysUser() { ID = AppLoginInfo.SysUser.ID, LoginName = AppLoginInfo.SysUser.LoginName, CurUseOrgId = org.ID, CurUseOrgName = org.Name });
            if (user == null)
            {
                // A null result leaves AppLoginInfo unchanged and, when the form is shown modally,
                // closes it with No.
                this.DialogResult = DialogResult.No;
                return;
            }
            // The values come from the returned user rather than the chosen item, so the service's
            // answer is what gets stored.
            AppLoginInfo.SysUser.CurUseOrgId = user.CurUseOrgId;
            AppLoginInfo.SysUser.CurUseOrgName = user.CurUseOrgName;
            this.DialogResult = DialogResult.OK;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting DialogResult leaves it as Cancel, and the login
            // info stays unchanged.
            this.Close();
        }
    }
}
