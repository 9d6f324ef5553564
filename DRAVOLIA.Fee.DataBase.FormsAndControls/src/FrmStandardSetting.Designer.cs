namespace DRAVOLIA.Fee.DataBase.FormsAndControls
{
    partial class FrmStandardSetting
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
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.cboVillage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboStandard = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVillage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStandard.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(74, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "社区名称：";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(50, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "收费项目名称：";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(74, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = "收费标准：";
            // 
            // label7
            // 
            this.label7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(336, 143);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(7, 14);
            this.label7.TabIndex = 10;
            this.label7.Text = "*";
            // 
            // label5
            // 
            this.label5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(336, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(7, 14);
            this.label5.TabIndex = 11;
            this.label5.Text = "*";
            // 
            // label8
            // 
            this.label8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(336, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(7, 14);
            this.label8.TabIndex = 13;
            this.label8.Text = "*";
            // 
            // cboVillage
            // 
            this.cboVillage.Location = new System.Drawing.Point(140, 40);
            this.cboVillage.Name = "cboVillage";
            this.cboVillage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVillage.Properties.ImmediatePopup = true;
            this.cboVillage.Size = new System.Drawing.Size(190, 20);
            this.cboVillage.TabIndex = 10;
            this.cboVillage.SelectedValueChanged += new System.EventHandler(this.cboVillage_SelectedValueChanged);
            // 
            // cboItem
            // 
            this.cboItem.Location = new System.Drawing.Point(140, 90);
            this.cboItem.Name = "cboItem";
            this.cboItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboItem.Properties.ImmediatePopup = true;
            this.cboItem.Size = new System.Drawing.Size(190, 20);
            this.cboItem.TabIndex = 11;
            this.cboItem.SelectedValueChanged += new System.EventHandler(this.cboItem_SelectedValueChanged);
            // 
            // cboStandard
            // 
            this.cboStandard.Location = new System.Drawing.Point(140, 140);
            this.cboStandard.Name = "cboStandard";
            this.cboStandard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStandard.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboStandard.Size = new System.Drawing.Size(190, 20);
            this.cboStandard.TabIndex = 12;
            // 
            // FrmStandardSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 232);
            this.Controls.Add(this.cboStandard);
            this.Controls.Add(this.cboItem);
            this.Controls.Add(this.cboVillage);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Name = "FrmStandardSetting";
            this.Text = "收费标准设置";
            ((System.ComponentModel.ISupportInitialize)(this.cboVillage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStandard.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.ComboBoxEdit cboVillage;
        private DevExpress.XtraEditors.ComboBoxEdit cboItem;
        private DevExpress.XtraEditors.ComboBoxEdit cboStandard;
    }
}
