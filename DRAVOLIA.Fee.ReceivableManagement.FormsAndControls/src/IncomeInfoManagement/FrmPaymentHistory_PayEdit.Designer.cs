namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.IncomeInfoManagement
{
    partial class FrmPaymentHistory_PayEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cboHouseInfoMsg = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnPayment = new DevExpress.XtraEditors.SimpleButton();
            this.labHourseInfoMsg = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cboCostAttributeMsg = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHouseInfoMsg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCostAttributeMsg.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(5, 46);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(108, 14);
            this.labelControl9.TabIndex = 32;
            this.labelControl9.Text = "调整新的支付方式：";
            // 
            // cboHouseInfoMsg
            // 
            this.cboHouseInfoMsg.Location = new System.Drawing.Point(112, 9);
            this.cboHouseInfoMsg.Name = "cboHouseInfoMsg";
            this.cboHouseInfoMsg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboHouseInfoMsg.Size = new System.Drawing.Size(348, 20);
            this.cboHouseInfoMsg.TabIndex = 113;
            this.cboHouseInfoMsg.Click += new System.EventHandler(this.cboHouseInfoMsg_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnPayment);
            this.panelControl1.Controls.Add(this.labHourseInfoMsg);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cboCostAttributeMsg);
            this.panelControl1.Controls.Add(this.cboHouseInfoMsg);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(472, 133);
            this.panelControl1.TabIndex = 117;
            // 
            // btnPayment
            // 
            this.btnPayment.Location = new System.Drawing.Point(112, 69);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(188, 23);
            this.btnPayment.TabIndex = 114;
            this.btnPayment.Text = "确认调整支付方式";
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // labHourseInfoMsg
            // 
            this.labHourseInfoMsg.Location = new System.Drawing.Point(377, 88);
            this.labHourseInfoMsg.Name = "labHourseInfoMsg";
            this.labHourseInfoMsg.Size = new System.Drawing.Size(60, 14);
            this.labHourseInfoMsg.TabIndex = 22;
            this.labHourseInfoMsg.Text = "房产信息：";
            this.labHourseInfoMsg.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(29, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Text = "房产信息：";
            // 
            // cboCostAttributeMsg
            // 
            this.cboCostAttributeMsg.Location = new System.Drawing.Point(112, 43);
            this.cboCostAttributeMsg.Name = "cboCostAttributeMsg";
            this.cboCostAttributeMsg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCostAttributeMsg.Size = new System.Drawing.Size(348, 20);
            this.cboCostAttributeMsg.TabIndex = 113;
            this.cboCostAttributeMsg.SelectedIndexChanged += new System.EventHandler(this.cboCostAttributeMsg_SelectedIndexChanged);
            // 
            // FrmPaymentHistory_PayEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 133);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmPaymentHistory_PayEdit";
            this.Text = "费用支付方式调整";
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHouseInfoMsg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCostAttributeMsg.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cboHouseInfoMsg;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labHourseInfoMsg;
        private DevExpress.XtraEditors.ComboBoxEdit cboCostAttributeMsg;
        private DevExpress.XtraEditors.SimpleButton btnPayment;
    }
}
