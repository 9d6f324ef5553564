namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_AgeArrears
{
    partial class MFGroupAgeArrears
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MFGroupAgeArrears));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bt_Select = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ccb_org = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ccb_StatYearMonth = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pgc_AgeArrears = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.villageInfo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.itemInfo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.curData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b01Data = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b02Data = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b03Data = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b04Data = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b05Data = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b06Data = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b07Data = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b08Data = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b09Data = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b10Data = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b11Data = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b1YearData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b2YearData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b3YearData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.lateData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.totalData = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_org.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_StatYearMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_AgeArrears)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_Select
            // 
            resources.ApplyResources(this.bt_Select, "bt_Select");
            this.bt_Select.Name = "bt_Select";
            this.bt_Select.Click += new System.EventHandler(this.bt_Select_Click);
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.ccb_org);
            this.groupControl2.Controls.Add(this.ccb_StatYearMonth);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.bt_Select);
            this.groupControl2.Controls.Add(this.labelControl8);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // ccb_org
            // 
            resources.ApplyResources(this.ccb_org, "ccb_org");
            this.ccb_org.Name = "ccb_org";
            this.ccb_org.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ccb_org.Properties.Buttons"))), resources.GetString("ccb_org.Properties.Buttons1"), ((int)(resources.GetObject("ccb_org.Properties.Buttons2"))), ((bool)(resources.GetObject("ccb_org.Properties.Buttons3"))), ((bool)(resources.GetObject("ccb_org.Properties.Buttons4"))), ((bool)(resources.GetObject("ccb_org.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("ccb_org.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("ccb_org.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("ccb_org.Properties.Buttons8"), resources.GetObject("ccb_org.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ccb_org.Properties.Buttons10"))), ((bool)(resources.GetObject("ccb_org.Properties.Buttons11"))))});
            this.ccb_org.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ccb_org.Click += new System.EventHandler(this.ccb_org_Click);
            // 
            // ccb_StatYearMonth
            // 
            resources.ApplyResources(this.ccb_StatYearMonth, "ccb_StatYearMonth");
            this.ccb_StatYearMonth.Name = "ccb_StatYearMonth";
            this.ccb_StatYearMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ccb_StatYearMonth.Properties.Buttons"))))});
            this.ccb_StatYearMonth.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("ccb_StatYearMonth.Properties.Columns"), resources.GetString("ccb_StatYearMonth.Properties.Columns1"), ((int)(resources.GetObject("ccb_StatYearMonth.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("ccb_StatYearMonth.Properties.Columns3"))), resources.GetString("ccb_StatYearMonth.Properties.Columns4"), ((bool)(resources.GetObject("ccb_StatYearMonth.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("ccb_StatYearMonth.Properties.Columns6"))))});
            this.ccb_StatYearMonth.Properties.DisplayMember = "Name";
            this.ccb_StatYearMonth.Properties.ImmediatePopup = true;
            this.ccb_StatYearMonth.Properties.NullText = resources.GetString("ccb_StatYearMonth.Properties.NullText");
            this.ccb_StatYearMonth.Properties.ValueMember = "ID";
            this.ccb_StatYearMonth.SelectedIndex = -1;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pgc_AgeArrears);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl2);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // pgc_AgeArrears
            // 
            resources.ApplyResources(this.pgc_AgeArrears, "pgc_AgeArrears");
            this.pgc_AgeArrears.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.villageInfo,
            this.itemInfo,
            this.curData,
            this.b01Data,
            this.b02Data,
            this.b03Data,
            this.b04Data,
            this.b05Data,
            this.b06Data,
            this.b07Data,
            this.b08Data,
            this.b09Data,
            this.b10Data,
            this.b11Data,
            this.b1YearData,
            this.b2YearData,
            this.b3YearData,
            this.lateData,
            this.totalData});
            this.pgc_AgeArrears.Name = "pgc_AgeArrears";
            this.pgc_AgeArrears.OptionsCustomization.AllowEdit = false;
            this.pgc_AgeArrears.OptionsCustomization.AllowFilter = false;
            this.pgc_AgeArrears.OptionsCustomization.AllowSort = false;
            this.pgc_AgeArrears.OptionsView.ShowFilterSeparatorBar = false;
            this.pgc_AgeArrears.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pgc_AgeArrears_FieldValueDisplayText);
            // 
            // villageInfo
            // 
            this.villageInfo.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.villageInfo.AreaIndex = 0;
            resources.ApplyResources(this.villageInfo, "villageInfo");
            this.villageInfo.Name = "villageInfo";
            // 
            // itemInfo
            // 
            this.itemInfo.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.itemInfo.AreaIndex = 1;
            resources.ApplyResources(this.itemInfo, "itemInfo");
            this.itemInfo.Name = "itemInfo";
            // 
            // curData
            // 
            this.curData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.curData.AreaIndex = 0;
            resources.ApplyResources(this.curData, "curData");
            this.curData.Name = "curData";
            // 
            // b01Data
            // 
            this.b01Data.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b01Data.AreaIndex = 1;
            resources.ApplyResources(this.b01Data, "b01Data");
            this.b01Data.Name = "b01Data";
            // 
            // b02Data
            // 
            this.b02Data.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b02Data.AreaIndex = 2;
            resources.ApplyResources(this.b02Data, "b02Data");
            this.b02Data.Name = "b02Data";
            // 
            // b03Data
            // 
            this.b03Data.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b03Data.AreaIndex = 3;
            resources.ApplyResources(this.b03Data, "b03Data");
            this.b03Data.Name = "b03Data";
            // 
            // b04Data
            // 
            this.b04Data.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b04Data.AreaIndex = 4;
            resources.ApplyResources(this.b04Data, "b04Data");
            this.b04Data.Name = "b04Data";
            // 
            // b05Data
            // 
            this.b05Data.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b05Data.AreaIndex = 5;
            resources.ApplyResources(this.b05Data, "b05Data");
            this.b05Data.Name = "b05Data";
            // 
            // b06Data
            // 
            this.b06Data.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b06Data.AreaIndex = 6;
            resources.ApplyResources(this.b06Data, "b06Data");
            this.b06Data.Name = "b06Data";
            // 
            // b07Data
            // 
            this.b07Data.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b07Data.AreaIndex = 7;
            resources.ApplyResources(this.b07Data, "b07Data");
            this.b07Data.Name = "b07Data";
            // 
            // b08Data
            // 
            this.b08Data.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b08Data.AreaIndex = 8;
            resources.ApplyResources(this.b08Data, "b08Data");
            this.b08Data.Name = "b08Data";
            // 
            // b09Data
            // 
            this.b09Data.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b09Data.AreaIndex = 9;
            resources.ApplyResources(this.b09Data, "b09Data");
            this.b09Data.Name = "b09Data";
            // 
            // b10Data
            // 
            this.b10Data.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b10Data.AreaIndex = 10;
            resources.ApplyResources(this.b10Data, "b10Data");
            this.b10Data.Name = "b10Data";
            // 
            // b11Data
            // 
            this.b11Data.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b11Data.AreaIndex = 11;
            resources.ApplyResources(this.b11Data, "b11Data");
            this.b11Data.Name = "b11Data";
            // 
            // b1YearData
            // 
            this.b1YearData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b1YearData.AreaIndex = 12;
            resources.ApplyResources(this.b1YearData, "b1YearData");
            this.b1YearData.Name = "b1YearData";
            // 
            // b2YearData
            // 
            this.b2YearData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b2YearData.AreaIndex = 13;
            resources.ApplyResources(this.b2YearData, "b2YearData");
            this.b2YearData.Name = "b2YearData";
            // 
            // b3YearData
            // 
            this.b3YearData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b3YearData.AreaIndex = 14;
            resources.ApplyResources(this.b3YearData, "b3YearData");
            this.b3YearData.Name = "b3YearData";
            // 
            // lateData
            // 
            this.lateData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.lateData.AreaIndex = 15;
            resources.ApplyResources(this.lateData, "lateData");
            this.lateData.Name = "lateData";
            // 
            // totalData
            // 
            this.totalData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.totalData.AreaIndex = 16;
            resources.ApplyResources(this.totalData, "totalData");
            this.totalData.Name = "totalData";
            // 
            // MFGroupAgeArrears
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "MFGroupAgeArrears";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_org.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_StatYearMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgc_AgeArrears)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton bt_Select;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CYLEREL.UI.Components.CustomLookUpEdit ccb_StatYearMonth;
        private DevExpress.XtraEditors.ComboBoxEdit ccb_org;
        private DevExpress.XtraPivotGrid.PivotGridControl pgc_AgeArrears;
        private DevExpress.XtraPivotGrid.PivotGridField villageInfo;
        private DevExpress.XtraPivotGrid.PivotGridField itemInfo;
        private DevExpress.XtraPivotGrid.PivotGridField curData;
        private DevExpress.XtraPivotGrid.PivotGridField b01Data;
        private DevExpress.XtraPivotGrid.PivotGridField b02Data;
        private DevExpress.XtraPivotGrid.PivotGridField b03Data;
        private DevExpress.XtraPivotGrid.PivotGridField b04Data;
        private DevExpress.XtraPivotGrid.PivotGridField b05Data;
        private DevExpress.XtraPivotGrid.PivotGridField b06Data;
        private DevExpress.XtraPivotGrid.PivotGridField b07Data;
        private DevExpress.XtraPivotGrid.PivotGridField b08Data;
        private DevExpress.XtraPivotGrid.PivotGridField b09Data;
        private DevExpress.XtraPivotGrid.PivotGridField b10Data;
        private DevExpress.XtraPivotGrid.PivotGridField b11Data;
        private DevExpress.XtraPivotGrid.PivotGridField b1YearData;
        private DevExpress.XtraPivotGrid.PivotGridField b2YearData;
        private DevExpress.XtraPivotGrid.PivotGridField b3YearData;
        private DevExpress.XtraPivotGrid.PivotGridField lateData;
        private DevExpress.XtraPivotGrid.PivotGridField totalData;
    }
}
