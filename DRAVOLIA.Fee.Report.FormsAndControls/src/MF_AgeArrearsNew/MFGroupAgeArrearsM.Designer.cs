namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_AgeArrearsNew
{
    partial class MFGroupAgeArrearsM
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MFGroupAgeArrearsM));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bt_Select = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ccb_org = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ccb_StatYearMonth = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pgc_AgeArrears = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.villageInfo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.itemInfo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.decemberData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.novemberData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.octoberData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.septemberData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.augustData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.julyData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.juneData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.aprilData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.marchData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.februaryData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.mayData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.januaryData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b1YearData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b2YearData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b3YearData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.lateData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.totalData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.b4YearData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b5YearData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.b6YearData = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_org.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_StatYearMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_AgeArrears)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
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
            // pgc_AgeArrears
            // 
            resources.ApplyResources(this.pgc_AgeArrears, "pgc_AgeArrears");
            this.pgc_AgeArrears.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.villageInfo,
            this.itemInfo,
            this.decemberData,
            this.novemberData,
            this.octoberData,
            this.septemberData,
            this.augustData,
            this.julyData,
            this.juneData,
            this.aprilData,
            this.marchData,
            this.februaryData,
            this.mayData,
            this.januaryData,
            this.b1YearData,
            this.b2YearData,
            this.b3YearData,
            this.b4YearData,
            this.b5YearData,
            this.b6YearData,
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
            // decemberData
            // 
            this.decemberData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.decemberData.AreaIndex = 0;
            resources.ApplyResources(this.decemberData, "decemberData");
            this.decemberData.Name = "decemberData";
            // 
            // novemberData
            // 
            this.novemberData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.novemberData.AreaIndex = 1;
            resources.ApplyResources(this.novemberData, "novemberData");
            this.novemberData.Name = "novemberData";
            // 
            // octoberData
            // 
            this.octoberData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.octoberData.AreaIndex = 2;
            resources.ApplyResources(this.octoberData, "octoberData");
            this.octoberData.Name = "octoberData";
            // 
            // septemberData
            // 
            this.septemberData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.septemberData.AreaIndex = 3;
            resources.ApplyResources(this.septemberData, "septemberData");
            this.septemberData.Name = "septemberData";
            // 
            // augustData
            // 
            this.augustData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.augustData.AreaIndex = 4;
            resources.ApplyResources(this.augustData, "augustData");
            this.augustData.Name = "augustData";
            // 
            // julyData
            // 
            this.julyData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.julyData.AreaIndex = 5;
            resources.ApplyResources(this.julyData, "julyData");
            this.julyData.Name = "julyData";
            // 
            // juneData
            // 
            this.juneData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.juneData.AreaIndex = 6;
            resources.ApplyResources(this.juneData, "juneData");
            this.juneData.Name = "juneData";
            // 
            // aprilData
            // 
            this.aprilData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.aprilData.AreaIndex = 8;
            resources.ApplyResources(this.aprilData, "aprilData");
            this.aprilData.Name = "aprilData";
            // 
            // marchData
            // 
            this.marchData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.marchData.AreaIndex = 9;
            resources.ApplyResources(this.marchData, "marchData");
            this.marchData.Name = "marchData";
            // 
            // februaryData
            // 
            this.februaryData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.februaryData.AreaIndex = 10;
            resources.ApplyResources(this.februaryData, "februaryData");
            this.februaryData.Name = "februaryData";
            // 
            // mayData
            // 
            this.mayData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.mayData.AreaIndex = 7;
            resources.ApplyResources(this.mayData, "mayData");
            this.mayData.Name = "mayData";
            // 
            // januaryData
            // 
            this.januaryData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.januaryData.AreaIndex = 11;
            resources.ApplyResources(this.januaryData, "januaryData");
            this.januaryData.Name = "januaryData";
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
            this.lateData.AreaIndex = 18;
            resources.ApplyResources(this.lateData, "lateData");
            this.lateData.Name = "lateData";
            // 
            // totalData
            // 
            this.totalData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.totalData.AreaIndex = 19;
            resources.ApplyResources(this.totalData, "totalData");
            this.totalData.Name = "totalData";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl2);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // b4YearData
            // 
            this.b4YearData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b4YearData.AreaIndex = 15;
            resources.ApplyResources(this.b4YearData, "b4YearData");
            this.b4YearData.Name = "b4YearData";
            // 
            // b5YearData
            // 
            this.b5YearData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b5YearData.AreaIndex = 16;
            resources.ApplyResources(this.b5YearData, "b5YearData");
            this.b5YearData.Name = "b5YearData";
            // 
            // b6YearData
            // 
            this.b6YearData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b6YearData.AreaIndex = 17;
            resources.ApplyResources(this.b6YearData, "b6YearData");
            this.b6YearData.Name = "b6YearData";
            // 
            // MFGroupAgeArrearsM
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "MFGroupAgeArrearsF";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_org.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_StatYearMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgc_AgeArrears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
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
        private DevExpress.XtraPivotGrid.PivotGridField decemberData;
        private DevExpress.XtraPivotGrid.PivotGridField novemberData;
        private DevExpress.XtraPivotGrid.PivotGridField octoberData;
        private DevExpress.XtraPivotGrid.PivotGridField septemberData;
        private DevExpress.XtraPivotGrid.PivotGridField augustData;
        private DevExpress.XtraPivotGrid.PivotGridField julyData;
        private DevExpress.XtraPivotGrid.PivotGridField juneData;
        private DevExpress.XtraPivotGrid.PivotGridField aprilData;
        private DevExpress.XtraPivotGrid.PivotGridField marchData;
        private DevExpress.XtraPivotGrid.PivotGridField februaryData;
        private DevExpress.XtraPivotGrid.PivotGridField mayData;
        private DevExpress.XtraPivotGrid.PivotGridField januaryData;
        private DevExpress.XtraPivotGrid.PivotGridField b1YearData;
        private DevExpress.XtraPivotGrid.PivotGridField b2YearData;
        private DevExpress.XtraPivotGrid.PivotGridField b3YearData;
        private DevExpress.XtraPivotGrid.PivotGridField lateData;
        private DevExpress.XtraPivotGrid.PivotGridField totalData;
        private DevExpress.XtraPivotGrid.PivotGridField b4YearData;
        private DevExpress.XtraPivotGrid.PivotGridField b5YearData;
        private DevExpress.XtraPivotGrid.PivotGridField b6YearData;
    }
}
