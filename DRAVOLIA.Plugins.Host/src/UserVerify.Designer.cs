using System.ComponentModel;
using DevExpress.XtraEditors;

namespace DRAVOLIA.Plugins.Host
{
    partial class UserVerify
    {
        IContainer components;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            txtPhoneNumber= new DevExpress.XtraEditors.TextEdit();
            labelControl1=new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtChptcha = new DevExpress.XtraEditors.TextEdit();
            btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            btnReceive = new DevExpress.XtraEditors.SimpleButton();

            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChptcha.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Location = new System.Drawing.Point(230, 64);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new System.Drawing.Size(209, 20);
            this.txtPhoneNumber.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(136, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "手机号：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(136, 124);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "验证码：";
            // 
            // txtChptcha
            // 
            this.txtChptcha.Location = new System.Drawing.Point(230, 120);
            this.txtChptcha.Name = "txtChptcha";
            this.txtChptcha.Size = new System.Drawing.Size(113, 20);
            this.txtChptcha.TabIndex = 3;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(368, 195);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(70, 27);
            this.btnSubmit.TabIndex = 4;
            this.btnSubmit.Text = "提交";
            this.btnSubmit.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnReceive
            // 
            this.btnReceive.Location = new System.Drawing.Point(368, 117);
            this.btnReceive.Name = "btnReceive";
            this.btnReceive.Size = new System.Drawing.Size(70, 27);
            this.btnReceive.TabIndex = 5;
            this.btnReceive.Text = "获取验证码";
            this.btnReceive.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // UserVerify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 293);
            this.Controls.Add(btnReceive);
            this.Controls.Add(btnSubmit);
            this.Controls.Add(txtChptcha);
            this.Controls.Add(labelControl2);
            this.Controls.Add(labelControl1);
            this.Controls.Add(txtPhoneNumber);
            this.MaximizeBox = false;
            this.MinimizeBox= false;
            this.Name = "UserVerify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "验证";

            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChptcha.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private TextEdit txtPhoneNumber;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private TextEdit txtChptcha;
        private SimpleButton btnSubmit;
        private SimpleButton btnReceive;
    }
}
