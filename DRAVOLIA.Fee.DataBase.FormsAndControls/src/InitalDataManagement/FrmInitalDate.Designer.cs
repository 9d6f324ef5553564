namespace DRAVOLIA.Fee.DataBase.FormsAndControls.InitalDataManagement
{
    partial class FrmInitalDate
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
            this.bt_SelectFile = new DevExpress.XtraEditors.ButtonEdit();
            this.tb_FileName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btn_upload = new DevExpress.XtraEditors.SimpleButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bt_SelectFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_FileName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_SelectFile
            // 
            this.bt_SelectFile.EditValue = " ...";
            this.bt_SelectFile.Location = new System.Drawing.Point(477, 38);
            this.bt_SelectFile.Name = "bt_SelectFile";
            this.bt_SelectFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.bt_SelectFile.Size = new System.Drawing.Size(52, 20);
            this.bt_SelectFile.TabIndex = 22;
            this.bt_SelectFile.Click += new System.EventHandler(this.bt_SelectFile_Click);
            // 
            // tb_FileName
            // 
            this.tb_FileName.Enabled = false;
            this.tb_FileName.Location = new System.Drawing.Point(154, 38);
            this.tb_FileName.Name = "tb_FileName";
            this.tb_FileName.Size = new System.Drawing.Size(323, 20);
            this.tb_FileName.TabIndex = 21;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(49, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "初始化的文件：";
            // 
            // btn_upload
            // 
            this.btn_upload.Location = new System.Drawing.Point(364, 90);
            this.btn_upload.Name = "btn_upload";
            this.btn_upload.Size = new System.Drawing.Size(166, 27);
            this.btn_upload.TabIndex = 95;
            this.btn_upload.Text = "上传初始化文件";
            this.btn_upload.Click += new System.EventHandler(this.btn_upload_Click);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.textBox1.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.textBox1.Location = new System.Drawing.Point(49, 144);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(481, 242);
            this.textBox1.TabIndex = 96;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // FrmInitalDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 414);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btn_upload);
            this.Controls.Add(this.bt_SelectFile);
            this.Controls.Add(this.tb_FileName);
            this.Controls.Add(this.labelControl2);
            this.Name = "FrmInitalDate";
            this.Text = "FrmInitalDate";
            ((System.ComponentModel.ISupportInitialize)(this.bt_SelectFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_FileName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit bt_SelectFile;
        private DevExpress.XtraEditors.TextEdit tb_FileName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_upload;
        private System.Windows.Forms.TextBox textBox1;
    }
}
