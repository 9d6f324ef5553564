/*
 * Shows a popup in which the user picks a bank account and hands the pick back to the caller. Each
 * constructor builds the panel, gets a BankInfoSearchManagement control from ServiceFactory, docks
 * it as the panel's first child, and then registers a save operator. When the operator is clicked,
 * it reads the control's selection. If nothing is selected, the form stays open; otherwise it
 * stores the first selected item, sets DialogResult to OK and closes. The caller reads the stored
 * pick through GetBank_V_InfoModel.
 */
namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.DepositList
{
    using arvato.WebFrame.Infrastructure.Unity;
    using DRAVOLIA.Fee.Model.DataBase;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using CYLEREL.UI.Components;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Winforms.Plugins.Shared.Classes;

    public class FrmSelectBankInfo : BasePopForm
    {
        /// <summary>
        /// Null until a save click finds at least one selected bank.
        /// </summary>
        private Bank_V_InfoModel bankVinfoModel;
        /// <summary>
        /// The parameterless constructor copies this into the search control while the constructor
        /// is still running, so the control always gets Guid.Empty. Setting this field after
        /// construction does not reach the control.
        /// </summary>
        public Guid GuidId = Guid.Empty;
        private IContainer components;
        private PanelControl panelControl1;

        public FrmSelectBankInfo()
        {
            // This must run first because it creates panelControl1, which the next lines add to.
            this.InitializeComponent();
            BankInfoSearchManagement service = ServiceFactory.GetService<BankInfoSearchManagement>();
            service.Dock = DockStyle.Fill;
            this.panelControl1.Controls.Add(service);
            this.InitOperations();
        }

        public FrmSelectBankInfo(Guid id)
        {
            this.InitializeComponent();
            BankInfoSearchManagement service = ServiceFactory.GetService<BankInfoSearchManagement>();
            service.Dock = DockStyle.Fill;
            this.panelControl1.Controls.Add(service);
            this.InitOperations(id);
        }

        /// <summary>
        /// Never returns null. If the dialog was cancelled or closed without a successful save, the
        /// caller gets a new, empty model.
        /// </summary>
        public Bank_V_InfoModel GetBank_V_InfoModel()
        {
            if (this.bankVinfoModel != null)
            {
                return this.bankVinfoModel;
            }
            return new Bank_V_InfoModel();
        }

        private void InitOperations()
        {
            // Relies on the constructor having added the search control as the panel's first
            // child; with any other control there, the cast gives null.
            BankInfoSearchManagement incomeInfoManagement = this.panelControl1.Controls[0] as BankInfoSearchManagement;
            incomeInfoManagement.GuidId = this.GuidId;
            base.Operators.Add(new Operator { 
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = delegate (object sender, ItemClickEventArgs e) {
                    var result = incomeInfoManagement.GetSelectBank();
                    if (result.Count <= 0)
                    {
                        XtraMessage.Show("请选中一个银行帐户！");
                        return;
                    }
                    // If several rows are selected, only the first is kept.
                    this.bankVinfoModel = result.FirstOrDefault<Bank_V_InfoModel>();
                    // Setting DialogResult before Close lets a ShowDialog caller see OK.
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
            });
        }

        /// <summary>
        /// Same as the parameterless version, except the search control is given the caller's id.
        /// </summary>
        private void InitOperations(Guid id)
        {
            BankInfoSearchManagement incomeInfoManagement = this.panelControl1.Controls[0] as BankInfoSearchManagement;
            incomeInfoManagement.GuidId = id;
            base.Operators.Add(new Operator { 
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = delegate (object sender, ItemClickEventArgs e) {
                    var result = incomeInfoManagement.GetSelectBank();
                    if (result.Count <= 0)
                    {
                        XtraMessage.Show("请选中一个银行帐户！");
                        return;
                    }
                    this.bankVinfoModel = result.FirstOrDefault<Bank_V_InfoModel>();
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            base.SuspendLayout();
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(1161, 438);
            this.panelControl1.TabIndex = 1;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1161, 438);
            base.Controls.Add(this.panelControl1);
            base.Name = "FrmSelectBankInfo";
            this.Text = "选择银行帐号";
            ((ISupportInitialize)this.panelControl1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
