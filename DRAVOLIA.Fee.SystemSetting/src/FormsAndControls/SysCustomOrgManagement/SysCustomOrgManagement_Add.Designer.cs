namespace DRAVOLIA.Fee.SystemSetting.FormsAndControls.SysCustomOrgManagement
{
    partial class SysCustomOrgManagement_Add
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_ParentName = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.tb_Name = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_ParentName
            // 
            this.lbl_ParentName.Location = new System.Drawing.Point(152, 87);
            this.lbl_ParentName.Name = "lbl_ParentName";
            this.lbl_ParentName.Size = new System.Drawing.Size(0, 14);
            this.lbl_ParentName.TabIndex = 27;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(75, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 14);
            this.label5.TabIndex = 26;
            this.label5.Text = "上级名称：";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(103, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 14);
            this.label1.TabIndex = 25;
            this.label1.Text = "名称：";
            // 
            // tb_Name
            // 
            this.tb_Name.Location = new System.Drawing.Point(152, 139);
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.Properties.MaxLength = 50;
            this.tb_Name.Size = new System.Drawing.Size(222, 20);
            this.tb_Name.TabIndex = 24;
            // 
            // SysCustomOrgManagement_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 317);
            this.Controls.Add(this.lbl_ParentName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_Name);
            this.Name = "SysCustomOrgManagement_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "自定义组织机构管理";
            ((System.ComponentModel.ISupportInitialize)(this.tb_Name.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lbl_ParentName;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit tb_Name;
    }
}
