namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_Payment
{
    partial class PaymentSummaryReport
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.bt_Select = new DevExpress.XtraEditors.SimpleButton();
            this.ccb_costperiod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.xlsxDataReport = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.ccb_village = new CYLEREL.UI.Components.CustomLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_costperiod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_village.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.bt_Select);
            this.layoutControl1.Controls.Add(this.ccb_costperiod);
            this.layoutControl1.Controls.Add(this.ccb_village);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 22);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(994, 36);
            this.layoutControl1.TabIndex = 17;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // bt_Select
            // 
            this.bt_Select.Location = new System.Drawing.Point(466, 15);
            this.bt_Select.MaximumSize = new System.Drawing.Size(50, 0);
            this.bt_Select.Name = "bt_Select";
            this.bt_Select.Size = new System.Drawing.Size(50, 22);
            this.bt_Select.StyleController = this.layoutControl1;
            this.bt_Select.TabIndex = 16;
            this.bt_Select.Text = "查询";
            this.bt_Select.Click += new System.EventHandler(this.bt_Select_Click);
            // 
            // ccb_costperiod
            // 
            this.ccb_costperiod.Location = new System.Drawing.Point(316, 15);
            this.ccb_costperiod.MaximumSize = new System.Drawing.Size(120, 0);
            this.ccb_costperiod.Name = "ccb_costperiod";
            this.ccb_costperiod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccb_costperiod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ccb_costperiod.Size = new System.Drawing.Size(120, 20);
            this.ccb_costperiod.StyleController = this.layoutControl1;
            this.ccb_costperiod.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(977, 52);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ccb_village;
            this.layoutControlItem1.CustomizationFormText = "社区：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 15, 15, 15);
            this.layoutControlItem1.Size = new System.Drawing.Size(238, 52);
            this.layoutControlItem1.Text = "社区名称：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.bt_Select;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(451, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            this.layoutControlItem3.Size = new System.Drawing.Size(526, 52);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ccb_costperiod;
            this.layoutControlItem2.CustomizationFormText = "费用期间：";
            this.layoutControlItem2.Location = new System.Drawing.Point(238, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            this.layoutControlItem2.Size = new System.Drawing.Size(213, 52);
            this.layoutControlItem2.Text = "费用期间：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.layoutControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(998, 60);
            this.groupControl2.TabIndex = 22;
            this.groupControl2.Text = "查询条件";
            // 
            // xlsxDataReport
            // 
            this.xlsxDataReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xlsxDataReport.Location = new System.Drawing.Point(0, 60);
            this.xlsxDataReport.Name = "xlsxDataReport";
            this.xlsxDataReport.Size = new System.Drawing.Size(998, 288);
            this.xlsxDataReport.TabIndex = 23;
            this.xlsxDataReport.Text = "spreadsheetControl1";
            this.xlsxDataReport.DocumentLoaded += new System.EventHandler(this.xlsxDataReport_DocumentLoaded);
            // 
            // ccb_village
            // 
            this.ccb_village.Location = new System.Drawing.Point(103, 15);
            this.ccb_village.MaximumSize = new System.Drawing.Size(120, 0);
            this.ccb_village.Name = "ccb_village";
            this.ccb_village.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccb_village.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.ccb_village.Properties.DisplayMember = "Name";
            this.ccb_village.Properties.ImmediatePopup = true;
            this.ccb_village.Properties.NullText = "";
            this.ccb_village.Properties.PopupSizeable = false;
            this.ccb_village.Properties.ShowFooter = false;
            this.ccb_village.Properties.ShowHeader = false;
            this.ccb_village.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.ccb_village.Properties.ValueMember = "ID";
            this.ccb_village.SelectedIndex = -1;
            this.ccb_village.Size = new System.Drawing.Size(120, 20);
            this.ccb_village.StyleController = this.layoutControl1;
            this.ccb_village.TabIndex = 0;
            this.ccb_village.EditValueChanged += new System.EventHandler(this.ccb_village_EditValueChanged);
            // 
            // PaymentSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xlsxDataReport);
            this.Controls.Add(this.groupControl2);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PaymentSummaryReport";
            this.Size = new System.Drawing.Size(998, 348);
            this.Load += new System.EventHandler(this.PaymentSummaryReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ccb_costperiod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ccb_village.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton bt_Select;
        private DevExpress.XtraEditors.ComboBoxEdit ccb_costperiod;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl xlsxDataReport;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private CYLEREL.UI.Components.CustomLookUpEdit ccb_village;
    }
}
