namespace DRAVOLIA.Fee.CommissionSystem.FormsAndControls
{
    partial class FrmCommissionChargesEntry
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
            this.txtMonth4 = new DevExpress.XtraEditors.TextEdit();
            this.txtMonth11 = new DevExpress.XtraEditors.TextEdit();
            this.txtMonth7 = new DevExpress.XtraEditors.TextEdit();
            this.txtMonth3 = new DevExpress.XtraEditors.TextEdit();
            this.txtMonth12 = new DevExpress.XtraEditors.TextEdit();
            this.txtMonth9 = new DevExpress.XtraEditors.TextEdit();
            this.txtMonth8 = new DevExpress.XtraEditors.TextEdit();
            this.txtMonth10 = new DevExpress.XtraEditors.TextEdit();
            this.txtMonth6 = new DevExpress.XtraEditors.TextEdit();
            this.txtMonth5 = new DevExpress.XtraEditors.TextEdit();
            this.txtMonth2 = new DevExpress.XtraEditors.TextEdit();
            this.txtMonth1 = new DevExpress.XtraEditors.TextEdit();
            this.cbMonth4 = new DevExpress.XtraEditors.CheckEdit();
            this.cbMonth8 = new DevExpress.XtraEditors.CheckEdit();
            this.cbMonth12 = new DevExpress.XtraEditors.CheckEdit();
            this.cbMonth11 = new DevExpress.XtraEditors.CheckEdit();
            this.cbMonth10 = new DevExpress.XtraEditors.CheckEdit();
            this.cbMonth9 = new DevExpress.XtraEditors.CheckEdit();
            this.cbMonth7 = new DevExpress.XtraEditors.CheckEdit();
            this.cbMonth6 = new DevExpress.XtraEditors.CheckEdit();
            this.cbMonth5 = new DevExpress.XtraEditors.CheckEdit();
            this.cbMonth3 = new DevExpress.XtraEditors.CheckEdit();
            this.cbMonth2 = new DevExpress.XtraEditors.CheckEdit();
            this.cbMonth1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbAuto = new DevExpress.XtraEditors.CheckEdit();
            this.txt_FeeValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Year = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboVillage = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.cboItem = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FeeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Year.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVillage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMonth4
            // 
            this.txtMonth4.Location = new System.Drawing.Point(88, 155);
            this.txtMonth4.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth4.Name = "txtMonth4";
            this.txtMonth4.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth4.Properties.Mask.EditMask = "########0.00";
            this.txtMonth4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth4.Properties.MaxLength = 15;
            this.txtMonth4.Size = new System.Drawing.Size(106, 20);
            this.txtMonth4.TabIndex = 167;
            this.txtMonth4.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            // 
            // txtMonth11
            // 
            this.txtMonth11.Location = new System.Drawing.Point(319, 217);
            this.txtMonth11.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth11.Name = "txtMonth11";
            this.txtMonth11.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth11.Properties.Mask.EditMask = "########0.00";
            this.txtMonth11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth11.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth11.Properties.MaxLength = 15;
            this.txtMonth11.Size = new System.Drawing.Size(106, 20);
            this.txtMonth11.TabIndex = 161;
            this.txtMonth11.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            // 
            // txtMonth7
            // 
            this.txtMonth7.Location = new System.Drawing.Point(88, 186);
            this.txtMonth7.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth7.Name = "txtMonth7";
            this.txtMonth7.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth7.Properties.Mask.EditMask = "########0.00";
            this.txtMonth7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth7.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth7.Properties.MaxLength = 15;
            this.txtMonth7.Size = new System.Drawing.Size(106, 20);
            this.txtMonth7.TabIndex = 155;
            this.txtMonth7.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            // 
            // txtMonth3
            // 
            this.txtMonth3.Location = new System.Drawing.Point(538, 125);
            this.txtMonth3.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth3.Name = "txtMonth3";
            this.txtMonth3.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth3.Properties.Mask.EditMask = "########0.00";
            this.txtMonth3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth3.Properties.MaxLength = 15;
            this.txtMonth3.Size = new System.Drawing.Size(106, 20);
            this.txtMonth3.TabIndex = 149;
            this.txtMonth3.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            // 
            // txtMonth12
            // 
            this.txtMonth12.Location = new System.Drawing.Point(538, 217);
            this.txtMonth12.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth12.Name = "txtMonth12";
            this.txtMonth12.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth12.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth12.Properties.Mask.EditMask = "########0.00";
            this.txtMonth12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth12.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth12.Properties.MaxLength = 15;
            this.txtMonth12.Size = new System.Drawing.Size(106, 20);
            this.txtMonth12.TabIndex = 163;
            this.txtMonth12.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            // 
            // txtMonth9
            // 
            this.txtMonth9.Location = new System.Drawing.Point(538, 184);
            this.txtMonth9.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth9.Name = "txtMonth9";
            this.txtMonth9.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth9.Properties.Mask.EditMask = "########0.00";
            this.txtMonth9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth9.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth9.Properties.MaxLength = 15;
            this.txtMonth9.Size = new System.Drawing.Size(106, 20);
            this.txtMonth9.TabIndex = 157;
            this.txtMonth9.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            // 
            // txtMonth8
            // 
            this.txtMonth8.Location = new System.Drawing.Point(319, 183);
            this.txtMonth8.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth8.Name = "txtMonth8";
            this.txtMonth8.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth8.Properties.Mask.EditMask = "########0.00";
            this.txtMonth8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth8.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth8.Properties.MaxLength = 15;
            this.txtMonth8.Size = new System.Drawing.Size(106, 20);
            this.txtMonth8.TabIndex = 165;
            this.txtMonth8.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            // 
            // txtMonth10
            // 
            this.txtMonth10.Location = new System.Drawing.Point(88, 219);
            this.txtMonth10.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth10.Name = "txtMonth10";
            this.txtMonth10.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth10.Properties.Mask.EditMask = "########0.00";
            this.txtMonth10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth10.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth10.Properties.MaxLength = 15;
            this.txtMonth10.Size = new System.Drawing.Size(106, 20);
            this.txtMonth10.TabIndex = 159;
            this.txtMonth10.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            // 
            // txtMonth6
            // 
            this.txtMonth6.Location = new System.Drawing.Point(538, 154);
            this.txtMonth6.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth6.Name = "txtMonth6";
            this.txtMonth6.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth6.Properties.Mask.EditMask = "########0.00";
            this.txtMonth6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth6.Properties.MaxLength = 15;
            this.txtMonth6.Size = new System.Drawing.Size(106, 20);
            this.txtMonth6.TabIndex = 153;
            this.txtMonth6.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            // 
            // txtMonth5
            // 
            this.txtMonth5.Location = new System.Drawing.Point(319, 153);
            this.txtMonth5.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth5.Name = "txtMonth5";
            this.txtMonth5.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth5.Properties.Mask.EditMask = "########0.00";
            this.txtMonth5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth5.Properties.MaxLength = 15;
            this.txtMonth5.Size = new System.Drawing.Size(106, 20);
            this.txtMonth5.TabIndex = 151;
            this.txtMonth5.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            // 
            // txtMonth2
            // 
            this.txtMonth2.Location = new System.Drawing.Point(319, 123);
            this.txtMonth2.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth2.Name = "txtMonth2";
            this.txtMonth2.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth2.Properties.Mask.EditMask = "########0.00";
            this.txtMonth2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth2.Properties.MaxLength = 15;
            this.txtMonth2.Size = new System.Drawing.Size(106, 20);
            this.txtMonth2.TabIndex = 147;
            this.txtMonth2.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            // 
            // txtMonth1
            // 
            this.txtMonth1.Location = new System.Drawing.Point(88, 125);
            this.txtMonth1.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth1.Name = "txtMonth1";
            this.txtMonth1.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth1.Properties.Mask.EditMask = "########0.00";
            this.txtMonth1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth1.Properties.MaxLength = 15;
            this.txtMonth1.Size = new System.Drawing.Size(106, 20);
            this.txtMonth1.TabIndex = 145;
            this.txtMonth1.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            // 
            // cbMonth4
            // 
            this.cbMonth4.Location = new System.Drawing.Point(22, 154);
            this.cbMonth4.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth4.Name = "cbMonth4";
            this.cbMonth4.Properties.Caption = "4月";
            this.cbMonth4.Size = new System.Drawing.Size(53, 19);
            this.cbMonth4.TabIndex = 166;
            this.cbMonth4.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            // 
            // cbMonth8
            // 
            this.cbMonth8.Location = new System.Drawing.Point(239, 186);
            this.cbMonth8.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth8.Name = "cbMonth8";
            this.cbMonth8.Properties.Caption = "8月";
            this.cbMonth8.Size = new System.Drawing.Size(52, 19);
            this.cbMonth8.TabIndex = 164;
            this.cbMonth8.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            // 
            // cbMonth12
            // 
            this.cbMonth12.Location = new System.Drawing.Point(465, 218);
            this.cbMonth12.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth12.Name = "cbMonth12";
            this.cbMonth12.Properties.Caption = "12月";
            this.cbMonth12.Size = new System.Drawing.Size(53, 19);
            this.cbMonth12.TabIndex = 162;
            this.cbMonth12.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            // 
            // cbMonth11
            // 
            this.cbMonth11.Location = new System.Drawing.Point(239, 219);
            this.cbMonth11.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth11.Name = "cbMonth11";
            this.cbMonth11.Properties.Caption = "11月";
            this.cbMonth11.Size = new System.Drawing.Size(52, 19);
            this.cbMonth11.TabIndex = 160;
            this.cbMonth11.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            // 
            // cbMonth10
            // 
            this.cbMonth10.Location = new System.Drawing.Point(22, 219);
            this.cbMonth10.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth10.Name = "cbMonth10";
            this.cbMonth10.Properties.Caption = "10月";
            this.cbMonth10.Size = new System.Drawing.Size(53, 19);
            this.cbMonth10.TabIndex = 158;
            this.cbMonth10.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            // 
            // cbMonth9
            // 
            this.cbMonth9.Location = new System.Drawing.Point(465, 186);
            this.cbMonth9.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth9.Name = "cbMonth9";
            this.cbMonth9.Properties.Caption = "9月";
            this.cbMonth9.Size = new System.Drawing.Size(53, 19);
            this.cbMonth9.TabIndex = 156;
            this.cbMonth9.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            // 
            // cbMonth7
            // 
            this.cbMonth7.Location = new System.Drawing.Point(22, 185);
            this.cbMonth7.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth7.Name = "cbMonth7";
            this.cbMonth7.Properties.Caption = "7月";
            this.cbMonth7.Size = new System.Drawing.Size(53, 19);
            this.cbMonth7.TabIndex = 154;
            this.cbMonth7.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            // 
            // cbMonth6
            // 
            this.cbMonth6.Location = new System.Drawing.Point(465, 154);
            this.cbMonth6.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth6.Name = "cbMonth6";
            this.cbMonth6.Properties.Caption = "6月";
            this.cbMonth6.Size = new System.Drawing.Size(53, 19);
            this.cbMonth6.TabIndex = 152;
            this.cbMonth6.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            // 
            // cbMonth5
            // 
            this.cbMonth5.Location = new System.Drawing.Point(239, 156);
            this.cbMonth5.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth5.Name = "cbMonth5";
            this.cbMonth5.Properties.Caption = "5月";
            this.cbMonth5.Size = new System.Drawing.Size(52, 19);
            this.cbMonth5.TabIndex = 150;
            this.cbMonth5.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            // 
            // cbMonth3
            // 
            this.cbMonth3.Location = new System.Drawing.Point(465, 125);
            this.cbMonth3.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth3.Name = "cbMonth3";
            this.cbMonth3.Properties.Caption = "3月";
            this.cbMonth3.Size = new System.Drawing.Size(53, 19);
            this.cbMonth3.TabIndex = 148;
            this.cbMonth3.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            // 
            // cbMonth2
            // 
            this.cbMonth2.Location = new System.Drawing.Point(239, 124);
            this.cbMonth2.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth2.Name = "cbMonth2";
            this.cbMonth2.Properties.Caption = "2月";
            this.cbMonth2.Size = new System.Drawing.Size(52, 19);
            this.cbMonth2.TabIndex = 146;
            this.cbMonth2.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            // 
            // cbMonth1
            // 
            this.cbMonth1.Location = new System.Drawing.Point(22, 124);
            this.cbMonth1.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth1.Name = "cbMonth1";
            this.cbMonth1.Properties.Caption = "1月";
            this.cbMonth1.Size = new System.Drawing.Size(53, 19);
            this.cbMonth1.TabIndex = 144;
            this.cbMonth1.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(426, 86);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(7, 14);
            this.labelControl7.TabIndex = 221;
            this.labelControl7.Text = "*";
            // 
            // cbAuto
            // 
            this.cbAuto.Location = new System.Drawing.Point(465, 81);
            this.cbAuto.Name = "cbAuto";
            this.cbAuto.Properties.Caption = "自动分配";
            this.cbAuto.Size = new System.Drawing.Size(129, 19);
            this.cbAuto.TabIndex = 219;
            this.cbAuto.CheckedChanged += new System.EventHandler(this.cbAuto_CheckedChanged);
            // 
            // txt_FeeValue
            // 
            this.txt_FeeValue.Enabled = false;
            this.txt_FeeValue.Location = new System.Drawing.Point(319, 83);
            this.txt_FeeValue.Name = "txt_FeeValue";
            this.txt_FeeValue.Properties.DisplayFormat.FormatString = "+########0.00";
            this.txt_FeeValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FeeValue.Properties.Mask.EditMask = "########0.00";
            this.txt_FeeValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FeeValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_FeeValue.Properties.MaxLength = 15;
            this.txt_FeeValue.Size = new System.Drawing.Size(106, 20);
            this.txt_FeeValue.TabIndex = 218;
            this.txt_FeeValue.EditValueChanged += new System.EventHandler(this.txt_FeeValue_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(239, 86);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(82, 14);
            this.labelControl6.TabIndex = 220;
            this.labelControl6.Text = "预收金额(元)：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(22, 86);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 220;
            this.labelControl1.Text = "年份：";
            // 
            // txt_Year
            // 
            this.txt_Year.Location = new System.Drawing.Point(88, 83);
            this.txt_Year.Name = "txt_Year";
            this.txt_Year.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Year.Properties.MaxLength = 4;
            this.txt_Year.Size = new System.Drawing.Size(106, 20);
            this.txt_Year.TabIndex = 218;
            this.txt_Year.EditValueChanged += new System.EventHandler(this.txt_FeeValue_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(195, 86);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 221;
            this.labelControl2.Text = "*";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(22, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 220;
            this.labelControl3.Text = "社区：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(239, 27);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 220;
            this.labelControl4.Text = "收费项目：";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.CustomizationFormText = "社区名称：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 15, 15, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(238, 66);
            this.layoutControlItem1.Text = "社区名称：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.CustomizationFormText = "社区名称：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem1";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 15, 15, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(238, 66);
            this.layoutControlItem2.Text = "社区名称：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // cboVillage
            // 
            this.cboVillage.Location = new System.Drawing.Point(88, 24);
            this.cboVillage.MaximumSize = new System.Drawing.Size(120, 0);
            this.cboVillage.Name = "cboVillage";
            this.cboVillage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-7)))});
            this.cboVillage.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboVillage.Properties.DisplayMember = "Name";
            this.cboVillage.Properties.ImmediatePopup = true;
            this.cboVillage.Properties.NullText = "";
            this.cboVillage.Properties.PopupSizeable = false;
            this.cboVillage.Properties.ShowFooter = false;
            this.cboVillage.Properties.ShowHeader = false;
            this.cboVillage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboVillage.Properties.ValueMember = "ID";
            this.cboVillage.SelectedIndex = -1;
            this.cboVillage.Size = new System.Drawing.Size(106, 20);
            this.cboVillage.TabIndex = 222;
            // 
            // cboItem
            // 
            this.cboItem.Location = new System.Drawing.Point(319, 24);
            this.cboItem.MaximumSize = new System.Drawing.Size(120, 0);
            this.cboItem.Name = "cboItem";
            this.cboItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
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
            this.cboItem.Size = new System.Drawing.Size(106, 20);
            this.cboItem.TabIndex = 223;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(426, 27);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 221;
            this.labelControl5.Text = "*";
            // 
            // FrmCommissionChargesEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 276);
            this.Controls.Add(this.cboItem);
            this.Controls.Add(this.cboVillage);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.cbAuto);
            this.Controls.Add(this.txt_Year);
            this.Controls.Add(this.txt_FeeValue);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtMonth4);
            this.Controls.Add(this.txtMonth11);
            this.Controls.Add(this.txtMonth7);
            this.Controls.Add(this.txtMonth3);
            this.Controls.Add(this.txtMonth12);
            this.Controls.Add(this.txtMonth9);
            this.Controls.Add(this.txtMonth8);
            this.Controls.Add(this.txtMonth10);
            this.Controls.Add(this.txtMonth6);
            this.Controls.Add(this.txtMonth5);
            this.Controls.Add(this.txtMonth2);
            this.Controls.Add(this.txtMonth1);
            this.Controls.Add(this.cbMonth4);
            this.Controls.Add(this.cbMonth8);
            this.Controls.Add(this.cbMonth12);
            this.Controls.Add(this.cbMonth11);
            this.Controls.Add(this.cbMonth10);
            this.Controls.Add(this.cbMonth9);
            this.Controls.Add(this.cbMonth7);
            this.Controls.Add(this.cbMonth6);
            this.Controls.Add(this.cbMonth5);
            this.Controls.Add(this.cbMonth3);
            this.Controls.Add(this.cbMonth2);
            this.Controls.Add(this.cbMonth1);
            this.Name = "FrmCommissionChargesEntry";
            this.Text = "酬金应收费用录入";
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FeeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Year.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVillage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtMonth4;
        private DevExpress.XtraEditors.TextEdit txtMonth11;
        private DevExpress.XtraEditors.TextEdit txtMonth7;
        private DevExpress.XtraEditors.TextEdit txtMonth3;
        private DevExpress.XtraEditors.TextEdit txtMonth12;
        private DevExpress.XtraEditors.TextEdit txtMonth9;
        private DevExpress.XtraEditors.TextEdit txtMonth8;
        private DevExpress.XtraEditors.TextEdit txtMonth10;
        private DevExpress.XtraEditors.TextEdit txtMonth6;
        private DevExpress.XtraEditors.TextEdit txtMonth5;
        private DevExpress.XtraEditors.TextEdit txtMonth2;
        private DevExpress.XtraEditors.TextEdit txtMonth1;
        private DevExpress.XtraEditors.CheckEdit cbMonth4;
        private DevExpress.XtraEditors.CheckEdit cbMonth8;
        private DevExpress.XtraEditors.CheckEdit cbMonth12;
        private DevExpress.XtraEditors.CheckEdit cbMonth11;
        private DevExpress.XtraEditors.CheckEdit cbMonth10;
        private DevExpress.XtraEditors.CheckEdit cbMonth9;
        private DevExpress.XtraEditors.CheckEdit cbMonth7;
        private DevExpress.XtraEditors.CheckEdit cbMonth6;
        private DevExpress.XtraEditors.CheckEdit cbMonth5;
        private DevExpress.XtraEditors.CheckEdit cbMonth3;
        private DevExpress.XtraEditors.CheckEdit cbMonth2;
        private DevExpress.XtraEditors.CheckEdit cbMonth1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit cbAuto;
        private DevExpress.XtraEditors.TextEdit txt_FeeValue;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_Year;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private CYLEREL.UI.Components.CustomLookUpEdit cboVillage;
        private CYLEREL.UI.Components.CustomLookUpEdit cboItem;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
