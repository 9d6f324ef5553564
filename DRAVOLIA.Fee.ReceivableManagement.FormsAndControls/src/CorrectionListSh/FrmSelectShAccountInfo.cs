/*
 * Shows a popup dialog that hosts a bank-account list control and hands back one account the user
 * picked. Both constructors dock a control resolved from the service factory into the panel and
 * then register a save operator. They differ only in which bank number is handed to the control
 * before any click. Save reads the control's selected accounts and rejects an empty selection with
 * a prompt. Otherwise it keeps the first account and closes with OK, and callers then read that
 * account through the getter.
 */
#region

using System.Linq;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Model.DataBase;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;

#endregion

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.CorrectionListSh
{
    /// <summary>
    /// 选择银行帐号
    /// </summary>
    public partial class FrmSelectShAccountInfo : BasePopForm
    {
        /// <summary>
        /// 银行信息表的数据模型
        /// </summary>
        private Bank_Info_All_ListModel bankinfoAllListModel;

        /// <summary>
        /// Read by the parameterless constructor path, which copies it to the control while the
        /// constructor runs. At that point it still holds its initial empty string, so assigning it
        /// after construction does not reach the control.
        /// </summary>
        public string bankNo = string.Empty;

        /// <summary>
        /// 初始化窗口
        /// </summary>
        public FrmSelectShAccountInfo()
        {
            InitializeComponent();

            var uc = ServiceFactory.GetService<DRAVOLIA.Fee.DataBase.FormsAndControls.AccountInfoManagement>();
            uc.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Controls.Add(uc);
            InitOperations();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        public FrmSelectShAccountInfo(string bankNo)
        {
            InitializeComponent();

            var uc = ServiceFactory.GetService<DRAVOLIA.Fee.DataBase.FormsAndControls.AccountInfoManagement>();
            uc.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Controls.Add(uc);
            // Passes the constructor argument on to the control, because the parameter shadows the
            // field inside InitOperations; this constructor leaves the form's own bankNo field
            // unchanged.
            InitOperations(bankNo);
        }

        /// <summary>
        /// 初始化窗口管理操作
        /// </summary>
        private void InitOperations()
        {
            var incomeInfoManagement = panelControl1.Controls[0] as DRAVOLIA.Fee.DataBase.FormsAndControls.AccountInfoManagement;
            incomeInfoManagement.bankNo = bankNo;
            Operators.Add(new Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    var list = incomeInfoManagement.GetSelectedAllBank();
                    if (list.Count == 0)
                    {
                        XtraMessage.Show("请选中一个银行帐户！");
                        return;
                    }
                    // Only the first selected account is kept; with three rows selected, the other
                    // two are dropped.
                    bankinfoAllListModel = list.FirstOrDefault();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            });
        }

        /// <summary>
        /// 初始化窗口管理操作
        /// </summary>
        private void InitOperations(string bankNo)
        {
            var incomeInfoManagement = panelControl1.Controls[0] as DRAVOLIA.Fee.DataBase.FormsAndControls.AccountInfoManagement;
            incomeInfoManagement.bankNo = bankNo;
            Operators.Add(new Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    var list = incomeInfoManagement.GetSelectedAllBank();
                    if (list.Count == 0)
                    {
                        XtraMessage.Show("请选中一个银行帐户！");
                        return;
                    }

                    bankinfoAllListModel = list.FirstOrDefault();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            });
        }

        /// <summary>
        /// 获取银行信息表的数据模型
        /// </summary>
        /// <returns></returns>
        public Bank_Info_All_ListModel GetBank_V_InfoModel()
        {
            // Before a successful save, or after the dialog is cancelled, the field is null and a
            // new default model comes back, so checking for DialogResult.OK is how callers tell a
            // real pick from this fallback.
            return bankinfoAllListModel != null ? bankinfoAllListModel : new Bank_Info_All_ListModel();
        }
    }
}
