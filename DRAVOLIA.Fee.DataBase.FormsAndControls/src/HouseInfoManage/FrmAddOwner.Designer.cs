namespace DRAVOLIA.Fee.DataBase.FormsAndControls.HouseInfoManage
{
    partial class FrmAddOwner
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
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.dt_indate = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.cb_Property = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Contact = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.cb_ownerType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.bt_AddOwner = new DevExpress.XtraEditors.SimpleButton();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_indate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_indate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Property.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Contact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ownerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dt_indate);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cb_Property);
            this.panel2.Controls.Add(this.cb_Contact);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.cb_ownerType);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.bt_AddOwner);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Location = new System.Drawing.Point(0, 415);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(984, 116);
            this.panel2.TabIndex = 9;
            // 
            // dt_indate
            // 
            this.dt_indate.EditValue = "";
            this.dt_indate.Location = new System.Drawing.Point(116, 71);
            this.dt_indate.Name = "dt_indate";
            this.dt_indate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.dt_indate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.dt_indate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dt_indate.Size = new System.Drawing.Size(100, 20);
            this.dt_indate.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(50, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "如无业主登记信息先新增业主：";
            // 
            // cb_Property
            // 
            this.cb_Property.Location = new System.Drawing.Point(468, 71);
            this.cb_Property.Name = "cb_Property";
            this.cb_Property.Size = new System.Drawing.Size(15, 19);
            this.cb_Property.TabIndex = 6;
            // 
            // cb_Contact
            // 
            this.cb_Contact.EditValue = true;
            this.cb_Contact.Location = new System.Drawing.Point(344, 71);
            this.cb_Contact.Name = "cb_Contact";
            this.cb_Contact.Size = new System.Drawing.Size(15, 19);
            this.cb_Contact.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(50, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "业主类型：";
            this.label3.Visible = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(50, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "迁入时间：";
            // 
            // cb_ownerType
            // 
            this.cb_ownerType.Location = new System.Drawing.Point(116, 117);
            this.cb_ownerType.Name = "cb_ownerType";
            this.cb_ownerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_ownerType.Size = new System.Drawing.Size(100, 20);
            this.cb_ownerType.TabIndex = 4;
            this.cb_ownerType.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(266, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 14);
            this.label4.TabIndex = 2;
            this.label4.Text = "主要联系人：";
            // 
            // bt_AddOwner
            // 
            this.bt_AddOwner.Location = new System.Drawing.Point(224, 26);
            this.bt_AddOwner.Name = "bt_AddOwner";
            this.bt_AddOwner.Size = new System.Drawing.Size(75, 23);
            this.bt_AddOwner.TabIndex = 3;
            this.bt_AddOwner.Text = "新增业主";
            this.bt_AddOwner.Click += new System.EventHandler(this.bt_AddOwner_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(414, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 14);
            this.label6.TabIndex = 2;
            this.label6.Text = "产权人：";
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(984, 417);
            this.panelControl1.TabIndex = 10;
            // 
            // FrmAddOwner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panel2);
            this.MaximumSize = new System.Drawing.Size(1000, 600);
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "FrmAddOwner";
            this.Text = "添加业主";
            this.Load += new System.EventHandler(this.FrmAddOwner_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_indate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_indate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Property.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Contact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ownerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel2;
        private DevExpress.XtraEditors.DateEdit dt_indate;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.CheckEdit cb_Property;
        private DevExpress.XtraEditors.CheckEdit cb_Contact;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.ComboBoxEdit cb_ownerType;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.SimpleButton bt_AddOwner;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
