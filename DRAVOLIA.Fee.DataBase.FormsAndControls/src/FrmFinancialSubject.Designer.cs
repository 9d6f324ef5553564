namespace DRAVOLIA.Fee.DataBase.FormsAndControls
{
    partial class FrmFinancialSubject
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.clbNow = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.clbAll = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtNo = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.clbNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // clbNow
            // 
            this.clbNow.CheckOnClick = true;
            this.clbNow.Location = new System.Drawing.Point(333, 121);
            this.clbNow.Name = "clbNow";
            this.clbNow.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.clbNow.Size = new System.Drawing.Size(179, 276);
            this.clbNow.TabIndex = 20;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = global::DRAVOLIA.Fee.DataBase.Properties.Resources.u320;
            this.simpleButton2.Location = new System.Drawing.Point(242, 291);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(77, 63);
            this.simpleButton2.TabIndex = 19;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(50, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 14);
            this.label3.TabIndex = 18;
            this.label3.Text = "可选收费项目：";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = global::DRAVOLIA.Fee.DataBase.Properties.Resources.u318;
            this.simpleButton1.Location = new System.Drawing.Point(242, 162);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(77, 63);
            this.simpleButton1.TabIndex = 17;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // clbAll
            // 
            this.clbAll.CheckOnClick = true;
            this.clbAll.Location = new System.Drawing.Point(50, 121);
            this.clbAll.Name = "clbAll";
            this.clbAll.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.clbAll.Size = new System.Drawing.Size(179, 276);
            this.clbAll.TabIndex = 16;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(284, 40);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 20;
            this.txtName.Size = new System.Drawing.Size(100, 20);
            this.txtName.TabIndex = 15;
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(92, 40);
            this.txtNo.Name = "txtNo";
            this.txtNo.Properties.MaxLength = 20;
            this.txtNo.Size = new System.Drawing.Size(100, 20);
            this.txtNo.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(242, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 14);
            this.label2.TabIndex = 13;
            this.label2.Text = "名称：";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(50, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 14);
            this.label1.TabIndex = 12;
            this.label1.Text = "编码：";
            // 
            // label7
            // 
            this.label7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(198, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(7, 14);
            this.label7.TabIndex = 21;
            this.label7.Text = "*";
            // 
            // label4
            // 
            this.label4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(390, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(7, 14);
            this.label4.TabIndex = 22;
            this.label4.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(333, 101);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "包含收费项目：";
            // 
            // FrmFinancialSubject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 470);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.clbNow);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.clbAll);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "FrmFinancialSubject";
            this.Text = "财务科目";
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtNo, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.clbAll, 0);
            this.Controls.SetChildIndex(this.simpleButton1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.simpleButton2, 0);
            this.Controls.SetChildIndex(this.clbNow, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.clbNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckedListBoxControl clbNow;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckedListBoxControl clbAll;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtNo;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
