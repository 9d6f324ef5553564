namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    partial class ReceivableComfirm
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
            this.rtbReason = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtHouse = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtOwner = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtCostAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtQiKuai = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtSure = new DevExpress.XtraEditors.TextEdit();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.tb_FileName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.bt_SelectFile = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.rtbReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQiKuai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_FileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_SelectFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rtbReason
            // 
            this.rtbReason.Location = new System.Drawing.Point(122, 194);
            this.rtbReason.Name = "rtbReason";
            this.rtbReason.Properties.MaxLength = 1000;
            this.rtbReason.Size = new System.Drawing.Size(297, 100);
            this.rtbReason.TabIndex = 32;
            this.rtbReason.UseOptimizedRendering = true;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(80, 195);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 122;
            this.labelControl9.Text = "备注：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 71);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(82, 14);
            this.labelControl7.TabIndex = 118;
            this.labelControl7.Text = "应收金额(元)：";
            // 
            // txtHouse
            // 
            this.txtHouse.Location = new System.Drawing.Point(110, 5);
            this.txtHouse.Name = "txtHouse";
            this.txtHouse.Size = new System.Drawing.Size(307, 20);
            this.txtHouse.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(44, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 111;
            this.labelControl5.Text = "项目名称：";
            // 
            // txtOwner
            // 
            this.txtOwner.Location = new System.Drawing.Point(109, 39);
            this.txtOwner.Name = "txtOwner";
            this.txtOwner.Size = new System.Drawing.Size(307, 20);
            this.txtOwner.TabIndex = 11;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(43, 42);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 125;
            this.labelControl3.Text = "业      主：";
            // 
            // txtCostAmount
            // 
            this.txtCostAmount.Location = new System.Drawing.Point(108, 68);
            this.txtCostAmount.Name = "txtCostAmount";
            this.txtCostAmount.Size = new System.Drawing.Size(100, 20);
            this.txtCostAmount.TabIndex = 129;
            // 
            // txtQiKuai
            // 
            this.txtQiKuai.Location = new System.Drawing.Point(315, 68);
            this.txtQiKuai.Name = "txtQiKuai";
            this.txtQiKuai.Size = new System.Drawing.Size(100, 20);
            this.txtQiKuai.TabIndex = 131;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(227, 71);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(82, 14);
            this.labelControl1.TabIndex = 130;
            this.labelControl1.Text = "欠款金额(元)：";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Location = new System.Drawing.Point(425, 196);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(7, 14);
            this.labelControl13.TabIndex = 143;
            this.labelControl13.Text = "*";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtSure);
            this.panelControl1.Controls.Add(this.txtCostAmount);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtQiKuai);
            this.panelControl1.Controls.Add(this.txtOwner);
            this.panelControl1.Controls.Add(this.txtHouse);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Location = new System.Drawing.Point(26, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(492, 129);
            this.panelControl1.TabIndex = 144;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(19, 100);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(82, 14);
            this.labelControl4.TabIndex = 132;
            this.labelControl4.Text = "确认金额(元)：";
            // 
            // txtSure
            // 
            this.txtSure.Location = new System.Drawing.Point(107, 97);
            this.txtSure.Name = "txtSure";
            this.txtSure.Size = new System.Drawing.Size(100, 20);
            this.txtSure.TabIndex = 133;
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(451, 153);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(67, 23);
            this.btnLoad.TabIndex = 150;
            this.btnLoad.Text = "下载附件";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // tb_FileName
            // 
            this.tb_FileName.Location = new System.Drawing.Point(133, 154);
            this.tb_FileName.Name = "tb_FileName";
            this.tb_FileName.Properties.ReadOnly = true;
            this.tb_FileName.Size = new System.Drawing.Size(227, 20);
            this.tb_FileName.TabIndex = 148;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Location = new System.Drawing.Point(425, 160);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(7, 14);
            this.labelControl14.TabIndex = 146;
            this.labelControl14.Text = "*";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(42, 159);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 147;
            this.labelControl2.Text = "选择图片附件：";
            // 
            // bt_SelectFile
            // 
            this.bt_SelectFile.EditValue = "   ...";
            this.bt_SelectFile.Location = new System.Drawing.Point(366, 154);
            this.bt_SelectFile.Name = "bt_SelectFile";
            this.bt_SelectFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.bt_SelectFile.Size = new System.Drawing.Size(48, 20);
            this.bt_SelectFile.TabIndex = 149;
            this.bt_SelectFile.Click += new System.EventHandler(this.bt_SelectFile_Click);
            // 
            // ReceivableComfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 328);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.tb_FileName);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.bt_SelectFile);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.rtbReason);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.panelControl1);
            this.Name = "ReceivableComfirm";
            this.Text = "应收费用确认页面";
            ((System.ComponentModel.ISupportInitialize)(this.rtbReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQiKuai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_FileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_SelectFile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit rtbReason;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtHouse;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtOwner;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtCostAmount;
        private DevExpress.XtraEditors.TextEdit txtQiKuai;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraEditors.TextEdit tb_FileName;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit bt_SelectFile;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtSure;
    }
}
