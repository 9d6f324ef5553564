namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    partial class PrepaymentInfo_In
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.txt_Mobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CustomerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtHouse = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_PaymentMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_SerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.rtb_Note = new DevExpress.XtraEditors.MemoEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.cboItem = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Payee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cbHand = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_Note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Payee.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_Mobile
            // 
            this.txt_Mobile.Location = new System.Drawing.Point(346, 113);
            this.txt_Mobile.Name = "txt_Mobile";
            this.txt_Mobile.Properties.MaxLength = 15;
            this.txt_Mobile.Size = new System.Drawing.Size(100, 20);
            this.txt_Mobile.TabIndex = 14;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(304, 116);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 60;
            this.labelControl2.Text = "电话：";
            // 
            // txt_CustomerName
            // 
            this.txt_CustomerName.Location = new System.Drawing.Point(150, 113);
            this.txt_CustomerName.Name = "txt_CustomerName";
            this.txt_CustomerName.Properties.MaxLength = 50;
            this.txt_CustomerName.Size = new System.Drawing.Size(100, 20);
            this.txt_CustomerName.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(89, 116);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(56, 14);
            this.labelControl8.TabIndex = 58;
            this.labelControl8.Text = "缴 费 人：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(65, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(125, 14);
            this.labelControl1.TabIndex = 57;
            this.labelControl1.Text = "1、查找与选择住户：";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(570, 74);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(70, 20);
            this.simpleButton1.TabIndex = 11;
            this.simpleButton1.Text = "选择房产";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // txtHouse
            // 
            this.txtHouse.Location = new System.Drawing.Point(150, 74);
            this.txtHouse.Name = "txtHouse";
            this.txtHouse.Properties.ReadOnly = true;
            this.txtHouse.Size = new System.Drawing.Size(489, 20);
            this.txtHouse.TabIndex = 10;
            this.txtHouse.TextChanged += new System.EventHandler(this.txtHouse_TextChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(85, 76);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 54;
            this.labelControl5.Text = "房      产：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(85, 250);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 117;
            this.labelControl9.Text = "缴费方式：";
            // 
            // cmb_PaymentMode
            // 
            this.dxValidationProvider1.SetIconAlignment(this.cmb_PaymentMode, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.cmb_PaymentMode.Location = new System.Drawing.Point(151, 247);
            this.cmb_PaymentMode.Name = "cmb_PaymentMode";
            this.cmb_PaymentMode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmb_PaymentMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PaymentMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_PaymentMode.Size = new System.Drawing.Size(100, 20);
            this.cmb_PaymentMode.TabIndex = 18;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "必填哦！";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.cmb_PaymentMode, conditionValidationRule1);
            // 
            // lbl_SerialNumber
            // 
            this.lbl_SerialNumber.Location = new System.Drawing.Point(150, 374);
            this.lbl_SerialNumber.Name = "lbl_SerialNumber";
            this.lbl_SerialNumber.Size = new System.Drawing.Size(77, 14);
            this.lbl_SerialNumber.TabIndex = 115;
            this.lbl_SerialNumber.Text = "labelControl11";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(85, 374);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 114;
            this.labelControl10.Text = "流  水 号：";
            // 
            // rtb_Note
            // 
            this.rtb_Note.Location = new System.Drawing.Point(150, 296);
            this.rtb_Note.Name = "rtb_Note";
            this.rtb_Note.Properties.MaxLength = 1000;
            this.rtb_Note.Size = new System.Drawing.Size(496, 61);
            this.rtb_Note.TabIndex = 43;
            this.rtb_Note.UseOptimizedRendering = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(85, 298);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 14);
            this.label2.TabIndex = 109;
            this.label2.Text = "备      注：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(65, 165);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(86, 14);
            this.labelControl3.TabIndex = 106;
            this.labelControl3.Text = "2、进行充值：";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(572, 371);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "打印收据";
            this.checkEdit1.Size = new System.Drawing.Size(75, 19);
            this.checkEdit1.TabIndex = 44;
            this.checkEdit1.Visible = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(85, 198);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 120;
            this.labelControl11.Text = "收费项目：";
            // 
            // label6
            // 
            this.label6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(257, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(7, 14);
            this.label6.TabIndex = 158;
            this.label6.Text = "*";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(257, 250);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(7, 14);
            this.labelControl4.TabIndex = 159;
            this.labelControl4.Text = "*";
            // 
            // cboItem
            // 
            this.cboItem.Location = new System.Drawing.Point(150, 195);
            this.cboItem.Name = "cboItem";
            this.cboItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboItem.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboItem.Properties.DisplayMember = "Name";
            this.cboItem.Properties.NullText = "";
            this.cboItem.Properties.PopupSizeable = false;
            this.cboItem.Properties.ShowFooter = false;
            this.cboItem.Properties.ShowHeader = false;
            this.cboItem.Properties.ValueMember = "ID";
            this.cboItem.SelectedIndex = -1;
            this.cboItem.Size = new System.Drawing.Size(296, 20);
            this.cboItem.TabIndex = 15;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(452, 198);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 161;
            this.labelControl12.Text = "*";
            // 
            // txt_Payee
            // 
            this.txt_Payee.Location = new System.Drawing.Point(449, 373);
            this.txt_Payee.Name = "txt_Payee";
            this.txt_Payee.Size = new System.Drawing.Size(100, 20);
            this.txt_Payee.TabIndex = 162;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(395, 376);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 163;
            this.labelControl13.Text = "收款人：";
            // 
            // cbHand
            // 
            this.cbHand.Location = new System.Drawing.Point(346, 247);
            this.cbHand.Name = "cbHand";
            this.cbHand.Size = new System.Drawing.Size(70, 20);
            this.cbHand.TabIndex = 164;
            this.cbHand.Text = "设置预收款";
            this.cbHand.Click += new System.EventHandler(this.cbHand_Click);
            // 
            // PrepaymentInfo_In
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 448);
            this.Controls.Add(this.cbHand);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.txt_Payee);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.cmb_PaymentMode);
            this.Controls.Add(this.lbl_SerialNumber);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.rtb_Note);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txt_Mobile);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_CustomerName);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.txtHouse);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.cboItem);
            this.Name = "PrepaymentInfo_In";
            this.Text = "预收款管理充值页面";
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_Note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Payee.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit txt_Mobile;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_CustomerName;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtHouse;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_PaymentMode;
        private DevExpress.XtraEditors.LabelControl lbl_SerialNumber;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.MemoEdit rtb_Note;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private CYLEREL.UI.Components.CustomLookUpEdit cboItem;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txt_Payee;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SimpleButton cbHand;
    }
}
