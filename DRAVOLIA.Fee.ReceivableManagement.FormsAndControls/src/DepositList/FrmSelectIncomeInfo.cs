/*
 * Shows a popup in which the user picks one or more income entries. The constructor docks an
 * IncomeInfoSearchManagement control from ServiceFactory as the panel's first child, then adds a
 * save operator. When clicked, the operator stores the control's whole selected list. If that list
 * is empty, it shows a prompt and stays open; otherwise it sets DialogResult to OK and closes. The
 * caller reads the list through GetListIncomeInfoModel.
 */
namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.DepositList
{
    using arvato.WebFrame.Infrastructure.Unity;
    using DRAVOLIA.Fee.Model.ReceivableManagement;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using CYLEREL.UI.Components;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Winforms.Plugins.Shared.Classes;

    public class FrmSelectIncomeInfo : BasePopForm
    {
        private IncomeInfoDespositModel incodeInfoModel;
        /// <summary>
        /// Null until the first save click; after that it holds whatever list the last click read,
        /// even an empty one.
        /// </summary>
        private List<IncomeInfoDespositModel> incomeInfo;
        private IContainer components;
        private PanelControl panelControl1;

        public FrmSelectIncomeInfo()
        {
            this.InitializeComponent();
            IncomeInfoSearchManagement service = ServiceFactory.GetService<IncomeInfoSearchManagement>();
            service.Dock = DockStyle.Fill;
            this.panelControl1.Controls.Add(service);
            this.InitOperations();
        }

        /// <summary>
        /// Never returns null; if save was never clicked, it returns a new, empty list.
        /// </summary>
        public List<IncomeInfoDespositModel> GetListIncomeInfoModel()
        {
            if (this.incomeInfo != null)
            {
                return this.incomeInfo;
            }
            return new List<IncomeInfoDespositModel>();
        }

        private void InitOperations()
        {
            // Depends on the constructor adding the search control at index 0.
            IncomeInfoSearchManagement incomeInfoManagement = this.panelControl1.Controls[0] as IncomeInfoSearchManagement;
            base.Operators.Add(new Operator { 
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = delegate (object sender, ItemClickEventArgs e) {
                    // The field is overwritten before the count check, so a click with nothing
                    // selected replaces an earlier selection with the empty result.
                    this.incomeInfo = incomeInfoManagement.GetSelectedIncomeInfoDespositModelList();
                    if (this.incomeInfo.Count <= 0)
                    {
                        XtraMessage.Show("请选中一条费用明细！");
                        return;
                    }
                    // All selected rows are kept, not just the first.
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
            base.Name = "FrmSelectIncomeInfo";
            this.Text = "添加缴费记录";
            ((ISupportInitialize)this.panelControl1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
