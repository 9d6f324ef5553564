namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    partial class TempCharge_Add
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
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.txt_Mobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CustomerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtHouse = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ChargeAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_PaymentMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dt_recordingTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblMonth = new DevExpress.XtraEditors.LabelControl();
            this.lblYear = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.rtb_Note = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_SerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblCostPeriod = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.cboItem = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.txtPayee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ChargeAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_recordingTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_recordingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_Note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayee.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_Mobile
            // 
            this.txt_Mobile.Location = new System.Drawing.Point(352, 168);
            this.txt_Mobile.Name = "txt_Mobile";
            this.txt_Mobile.Properties.MaxLength = 15;
            this.txt_Mobile.Size = new System.Drawing.Size(100, 20);
            this.txt_Mobile.TabIndex = 15;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(286, 171);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 59;
            this.labelControl2.Text = "电      话：";
            // 
            // txt_CustomerName
            // 
            this.txt_CustomerName.Location = new System.Drawing.Point(115, 168);
            this.txt_CustomerName.Name = "txt_CustomerName";
            this.txt_CustomerName.Properties.MaxLength = 50;
            this.txt_CustomerName.Size = new System.Drawing.Size(100, 20);
            this.txt_CustomerName.TabIndex = 14;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(52, 171);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 57;
            this.labelControl8.Text = "缴  费 人：";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(381, 67);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(70, 20);
            this.simpleButton1.TabIndex = 11;
            this.simpleButton1.Text = "选择房产";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // txtHouse
            // 
            this.txtHouse.Location = new System.Drawing.Point(118, 67);
            this.txtHouse.Name = "txtHouse";
            this.txtHouse.Properties.ReadOnly = true;
            this.txtHouse.Size = new System.Drawing.Size(334, 20);
            this.txtHouse.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(50, 70);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 54;
            this.labelControl5.Text = "房      产：";
            // 
            // txt_ChargeAmount
            // 
            this.txt_ChargeAmount.Location = new System.Drawing.Point(115, 264);
            this.txt_ChargeAmount.Name = "txt_ChargeAmount";
            this.txt_ChargeAmount.Properties.MaxLength = 15;
            this.txt_ChargeAmount.Size = new System.Drawing.Size(100, 20);
            this.txt_ChargeAmount.TabIndex = 16;
            this.txt_ChargeAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ChargeAmount_KeyPress);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(52, 267);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 61;
            this.labelControl6.Text = "缴费金额：";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(50, 361);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 14);
            this.label2.TabIndex = 64;
            this.label2.Text = "备      注：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(50, 121);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 66;
            this.labelControl3.Text = "收费项目：";
            // 
            // cmb_PaymentMode
            // 
            this.dxValidationProvider1.SetIconAlignment(this.cmb_PaymentMode, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.cmb_PaymentMode.Location = new System.Drawing.Point(352, 264);
            this.cmb_PaymentMode.Name = "cmb_PaymentMode";
            this.cmb_PaymentMode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmb_PaymentMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PaymentMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_PaymentMode.Size = new System.Drawing.Size(100, 20);
            this.cmb_PaymentMode.TabIndex = 17;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "必填哦！";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.cmb_PaymentMode, conditionValidationRule1);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(52, 457);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "打印收据";
            this.checkEdit1.Size = new System.Drawing.Size(75, 19);
            this.checkEdit1.TabIndex = 19;
            this.checkEdit1.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(286, 267);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 85;
            this.labelControl4.Text = "缴费方式：";
            // 
            // dt_recordingTime
            // 
            this.dt_recordingTime.EditValue = null;
            this.dt_recordingTime.Enabled = false;
            this.dt_recordingTime.Location = new System.Drawing.Point(352, 118);
            this.dt_recordingTime.Name = "dt_recordingTime";
            this.dt_recordingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_recordingTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_recordingTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dt_recordingTime.Size = new System.Drawing.Size(100, 20);
            this.dt_recordingTime.TabIndex = 13;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(286, 121);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 87;
            this.labelControl7.Text = "日      期：";
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new System.Drawing.Point(352, 491);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(70, 14);
            this.lblMonth.TabIndex = 95;
            this.lblMonth.Text = "labelControl9";
            this.lblMonth.Visible = false;
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(118, 491);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(70, 14);
            this.lblYear.TabIndex = 94;
            this.lblYear.Text = "labelControl8";
            this.lblYear.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(286, 491);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 93;
            this.labelControl1.Text = "期      数：";
            this.labelControl1.Visible = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(52, 491);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 92;
            this.labelControl10.Text = "年      度：";
            this.labelControl10.Visible = false;
            // 
            // rtb_Note
            // 
            this.rtb_Note.Location = new System.Drawing.Point(115, 359);
            this.rtb_Note.Name = "rtb_Note";
            this.rtb_Note.Properties.MaxLength = 1000;
            this.rtb_Note.Size = new System.Drawing.Size(336, 70);
            this.rtb_Note.TabIndex = 18;
            this.rtb_Note.UseOptimizedRendering = true;
            // 
            // lbl_SerialNumber
            // 
            this.lbl_SerialNumber.Location = new System.Drawing.Point(115, 314);
            this.lbl_SerialNumber.Name = "lbl_SerialNumber";
            this.lbl_SerialNumber.Size = new System.Drawing.Size(77, 14);
            this.lbl_SerialNumber.TabIndex = 107;
            this.lbl_SerialNumber.Text = "labelControl11";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(50, 314);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 106;
            this.labelControl9.Text = "流  水 号：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(220, 266);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(22, 14);
            this.labelControl11.TabIndex = 108;
            this.labelControl11.Text = "(元)";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(222, 171);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 109;
            this.labelControl12.Text = "*";
            // 
            // lblCostPeriod
            // 
            this.lblCostPeriod.Location = new System.Drawing.Point(376, 314);
            this.lblCostPeriod.Name = "lblCostPeriod";
            this.lblCostPeriod.Size = new System.Drawing.Size(0, 14);
            this.lblCostPeriod.TabIndex = 111;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(286, 314);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(84, 14);
            this.labelControl16.TabIndex = 110;
            this.labelControl16.Text = "费用所属期间：";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Location = new System.Drawing.Point(50, 27);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(125, 14);
            this.labelControl13.TabIndex = 112;
            this.labelControl13.Text = "1、查找与选择住户：";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl14.Location = new System.Drawing.Point(52, 216);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(86, 14);
            this.labelControl14.TabIndex = 113;
            this.labelControl14.Text = "2、临时收费：";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl15.Location = new System.Drawing.Point(458, 267);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(7, 14);
            this.labelControl15.TabIndex = 114;
            this.labelControl15.Text = "*";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl17.Location = new System.Drawing.Point(222, 121);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(7, 14);
            this.labelControl17.TabIndex = 115;
            this.labelControl17.Text = "*";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl18.Location = new System.Drawing.Point(243, 267);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(7, 14);
            this.labelControl18.TabIndex = 116;
            this.labelControl18.Text = "*";
            // 
            // cboItem
            // 
            this.cboItem.Location = new System.Drawing.Point(115, 118);
            this.cboItem.Name = "cboItem";
            this.cboItem.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboItem.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboItem.Properties.DisplayMember = "Name";
            this.cboItem.Properties.ImmediatePopup = true;
            this.cboItem.Properties.NullText = "";
            this.cboItem.Properties.PopupSizeable = false;
            this.cboItem.Properties.ShowFooter = false;
            this.cboItem.Properties.ShowHeader = false;
            this.cboItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboItem.Properties.ValueMember = "ID";
            this.cboItem.SelectedIndex = -1;
            this.cboItem.Size = new System.Drawing.Size(100, 20);
            this.cboItem.TabIndex = 12;
            // 
            // txtPayee
            // 
            this.txtPayee.Location = new System.Drawing.Point(352, 457);
            this.txtPayee.Name = "txtPayee";
            this.txtPayee.Size = new System.Drawing.Size(100, 20);
            this.txtPayee.TabIndex = 117;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(286, 460);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 118;
            this.labelControl19.Text = "收款人：";
            // 
            // TempCharge_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 579);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.txtPayee);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.lblCostPeriod);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.lbl_SerialNumber);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.rtb_Note);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.dt_recordingTime);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.cmb_PaymentMode);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_ChargeAmount);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txt_Mobile);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_CustomerName);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.txtHouse);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.cboItem);
            this.Name = "TempCharge_Add";
            this.Text = "临时收费管理页面";
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ChargeAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_recordingTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_recordingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_Note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayee.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txt_Mobile;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_CustomerName;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtHouse;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_ChargeAmount;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_PaymentMode;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dt_recordingTime;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblMonth;
        private DevExpress.XtraEditors.LabelControl lblYear;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.MemoEdit rtb_Note;
        private DevExpress.XtraEditors.LabelControl lbl_SerialNumber;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl lblCostPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private CYLEREL.UI.Components.CustomLookUpEdit cboItem;
        private DevExpress.XtraEditors.TextEdit txtPayee;
        private DevExpress.XtraEditors.LabelControl labelControl19;
    }
}
