namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_ChargeCollectionNew
{
    partial class MFGroupChargeCollectNew
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MFGroupChargeCollectNew));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bt_Select = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ccb_org = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pgc_ChargeCollect = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.villageInfo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.itemInfo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.HisYearRecData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.HisYearRecAdjData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurYearAllRecData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurRecMonthFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurRecFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurRecFeeAdjData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.RecLateFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.RecTotalData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PayHisYearRecData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PayCurYearRecData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.HisYearPrepayData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.NotCurDatePrepayData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.LateYearPrepayData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.RefundFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PayLateFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurRefundFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.HisRefundFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PayTotalData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.HisRecRate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurCPRate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurAllYearCollectionRateData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.HisYearBalance = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurCPRecBalance = new DevExpress.XtraPivotGrid.PivotGridField();
            this.LateFeeRecBalance = new DevExpress.XtraPivotGrid.PivotGridField();
            this.AllRecTotalBalance = new DevExpress.XtraPivotGrid.PivotGridField();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ccb_StatYearMonth = new CYLEREL.UI.Components.CustomLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_org.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_ChargeCollect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_StatYearMonth.Properties)).BeginInit();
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
            this.ccb_org.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ccb_org.Click += new System.EventHandler(this.ccb_org_Click);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pgc_ChargeCollect);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // pgc_ChargeCollect
            // 
            resources.ApplyResources(this.pgc_ChargeCollect, "pgc_ChargeCollect");
            this.pgc_ChargeCollect.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.villageInfo,
            this.itemInfo,
            this.HisYearRecData,
            this.HisYearRecAdjData,
            this.CurYearAllRecData,
            this.CurRecMonthFeeData,
            this.CurRecFeeData,
            this.CurRecFeeAdjData,
            this.RecLateFeeData,
            this.RecTotalData,
            this.PayHisYearRecData,
            this.PayCurYearRecData,
            this.HisYearPrepayData,
            this.NotCurDatePrepayData,
            this.LateYearPrepayData,
            this.RefundFeeData,
            this.PayLateFeeData,
            this.CurRefundFeeData,
            this.HisRefundFeeData,
            this.PayTotalData,
            this.HisRecRate,
            this.CurCPRate,
            this.CurAllYearCollectionRateData,
            this.HisYearBalance,
            this.CurCPRecBalance,
            this.LateFeeRecBalance,
            this.AllRecTotalBalance});
            this.pgc_ChargeCollect.Name = "pgc_ChargeCollect";
            this.pgc_ChargeCollect.OptionsCustomization.AllowEdit = false;
            this.pgc_ChargeCollect.OptionsCustomization.AllowFilter = false;
            this.pgc_ChargeCollect.OptionsCustomization.AllowSort = false;
            this.pgc_ChargeCollect.OptionsView.ShowFilterSeparatorBar = false;
            this.pgc_ChargeCollect.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pgc_ChargeCollect_FieldValueDisplayText);
            this.pgc_ChargeCollect.CustomCellValue += new System.EventHandler<DevExpress.XtraPivotGrid.PivotCellValueEventArgs>(this.pgc_ChargeCollect_CustomCellValue);
            // 
            // villageInfo
            // 
            this.villageInfo.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.villageInfo.AreaIndex = 0;
            resources.ApplyResources(this.villageInfo, "villageInfo");
            this.villageInfo.Name = "villageInfo";
            this.villageInfo.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // itemInfo
            // 
            this.itemInfo.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.itemInfo.AreaIndex = 1;
            resources.ApplyResources(this.itemInfo, "itemInfo");
            this.itemInfo.Name = "itemInfo";
            this.itemInfo.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // HisYearRecData
            // 
            this.HisYearRecData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.HisYearRecData.AreaIndex = 0;
            resources.ApplyResources(this.HisYearRecData, "HisYearRecData");
            this.HisYearRecData.Name = "HisYearRecData";
            // 
            // HisYearRecAdjData
            // 
            this.HisYearRecAdjData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.HisYearRecAdjData.AreaIndex = 1;
            resources.ApplyResources(this.HisYearRecAdjData, "HisYearRecAdjData");
            this.HisYearRecAdjData.Name = "HisYearRecAdjData";
            // 
            // CurYearAllRecData
            // 
            this.CurYearAllRecData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurYearAllRecData.AreaIndex = 2;
            resources.ApplyResources(this.CurYearAllRecData, "CurYearAllRecData");
            this.CurYearAllRecData.Name = "CurYearAllRecData";
            // 
            // CurRecMonthFeeData
            // 
            this.CurRecMonthFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurRecMonthFeeData.AreaIndex = 3;
            resources.ApplyResources(this.CurRecMonthFeeData, "CurRecMonthFeeData");
            this.CurRecMonthFeeData.Name = "CurRecMonthFeeData";
            // 
            // CurRecFeeData
            // 
            this.CurRecFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurRecFeeData.AreaIndex = 4;
            resources.ApplyResources(this.CurRecFeeData, "CurRecFeeData");
            this.CurRecFeeData.Name = "CurRecFeeData";
            // 
            // CurRecFeeAdjData
            // 
            this.CurRecFeeAdjData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurRecFeeAdjData.AreaIndex = 5;
            resources.ApplyResources(this.CurRecFeeAdjData, "CurRecFeeAdjData");
            this.CurRecFeeAdjData.Name = "CurRecFeeAdjData";
            // 
            // RecLateFeeData
            // 
            this.RecLateFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.RecLateFeeData.AreaIndex = 6;
            resources.ApplyResources(this.RecLateFeeData, "RecLateFeeData");
            this.RecLateFeeData.Name = "RecLateFeeData";
            // 
            // RecTotalData
            // 
            this.RecTotalData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.RecTotalData.AreaIndex = 7;
            resources.ApplyResources(this.RecTotalData, "RecTotalData");
            this.RecTotalData.Name = "RecTotalData";
            // 
            // PayHisYearRecData
            // 
            this.PayHisYearRecData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PayHisYearRecData.AreaIndex = 8;
            resources.ApplyResources(this.PayHisYearRecData, "PayHisYearRecData");
            this.PayHisYearRecData.Name = "PayHisYearRecData";
            // 
            // PayCurYearRecData
            // 
            this.PayCurYearRecData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PayCurYearRecData.AreaIndex = 9;
            resources.ApplyResources(this.PayCurYearRecData, "PayCurYearRecData");
            this.PayCurYearRecData.Name = "PayCurYearRecData";
            // 
            // HisYearPrepayData
            // 
            this.HisYearPrepayData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.HisYearPrepayData.AreaIndex = 10;
            resources.ApplyResources(this.HisYearPrepayData, "HisYearPrepayData");
            this.HisYearPrepayData.Name = "HisYearPrepayData";
            // 
            // NotCurDatePrepayData
            // 
            this.NotCurDatePrepayData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.NotCurDatePrepayData.AreaIndex = 11;
            resources.ApplyResources(this.NotCurDatePrepayData, "NotCurDatePrepayData");
            this.NotCurDatePrepayData.Name = "NotCurDatePrepayData";
            // 
            // LateYearPrepayData
            // 
            this.LateYearPrepayData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.LateYearPrepayData.AreaIndex = 12;
            resources.ApplyResources(this.LateYearPrepayData, "LateYearPrepayData");
            this.LateYearPrepayData.Name = "LateYearPrepayData";
            // 
            // RefundFeeData
            // 
            this.RefundFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.RefundFeeData.AreaIndex = 15;
            resources.ApplyResources(this.RefundFeeData, "RefundFeeData");
            this.RefundFeeData.Name = "RefundFeeData";
            // 
            // PayLateFeeData
            // 
            this.PayLateFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PayLateFeeData.AreaIndex = 16;
            resources.ApplyResources(this.PayLateFeeData, "PayLateFeeData");
            this.PayLateFeeData.Name = "PayLateFeeData";
            // 
            // CurRefundFeeData
            // 
            this.CurRefundFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurRefundFeeData.AreaIndex = 14;
            resources.ApplyResources(this.CurRefundFeeData, "CurRefundFeeData");
            this.CurRefundFeeData.Name = "CurRefundFeeData";
            // 
            // HisRefundFeeData
            // 
            this.HisRefundFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.HisRefundFeeData.AreaIndex = 13;
            resources.ApplyResources(this.HisRefundFeeData, "HisRefundFeeData");
            this.HisRefundFeeData.Name = "HisRefundFeeData";
            // 
            // PayTotalData
            // 
            this.PayTotalData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PayTotalData.AreaIndex = 17;
            resources.ApplyResources(this.PayTotalData, "PayTotalData");
            this.PayTotalData.Name = "PayTotalData";
            // 
            // HisRecRate
            // 
            this.HisRecRate.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.HisRecRate.AreaIndex = 18;
            resources.ApplyResources(this.HisRecRate, "HisRecRate");
            this.HisRecRate.Name = "HisRecRate";
            // 
            // CurCPRate
            // 
            this.CurCPRate.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurCPRate.AreaIndex = 19;
            resources.ApplyResources(this.CurCPRate, "CurCPRate");
            this.CurCPRate.Name = "CurCPRate";
            // 
            // CurAllYearCollectionRateData
            // 
            this.CurAllYearCollectionRateData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurAllYearCollectionRateData.AreaIndex = 20;
            resources.ApplyResources(this.CurAllYearCollectionRateData, "CurAllYearCollectionRateData");
            this.CurAllYearCollectionRateData.Name = "CurAllYearCollectionRateData";
            // 
            // HisYearBalance
            // 
            this.HisYearBalance.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.HisYearBalance.AreaIndex = 21;
            resources.ApplyResources(this.HisYearBalance, "HisYearBalance");
            this.HisYearBalance.Name = "HisYearBalance";
            // 
            // CurCPRecBalance
            // 
            this.CurCPRecBalance.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurCPRecBalance.AreaIndex = 22;
            resources.ApplyResources(this.CurCPRecBalance, "CurCPRecBalance");
            this.CurCPRecBalance.Name = "CurCPRecBalance";
            // 
            // LateFeeRecBalance
            // 
            this.LateFeeRecBalance.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.LateFeeRecBalance.AreaIndex = 23;
            resources.ApplyResources(this.LateFeeRecBalance, "LateFeeRecBalance");
            this.LateFeeRecBalance.Name = "LateFeeRecBalance";
            // 
            // AllRecTotalBalance
            // 
            this.AllRecTotalBalance.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.AllRecTotalBalance.AreaIndex = 24;
            resources.ApplyResources(this.AllRecTotalBalance, "AllRecTotalBalance");
            this.AllRecTotalBalance.Name = "AllRecTotalBalance";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl2);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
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
            // MFGroupChargeCollectNew
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "MFGroupChargeCollectNew";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_org.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgc_ChargeCollect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ccb_StatYearMonth.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton bt_Select;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CYLEREL.UI.Components.CustomLookUpEdit ccb_StatYearMonth;
        private DevExpress.XtraEditors.ComboBoxEdit ccb_org;
        private DevExpress.XtraPivotGrid.PivotGridControl pgc_ChargeCollect;
        private DevExpress.XtraPivotGrid.PivotGridField villageInfo;
        private DevExpress.XtraPivotGrid.PivotGridField itemInfo;
        private DevExpress.XtraPivotGrid.PivotGridField HisYearRecData;
        private DevExpress.XtraPivotGrid.PivotGridField HisYearRecAdjData;
        private DevExpress.XtraPivotGrid.PivotGridField CurRecFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField CurRecFeeAdjData;
        private DevExpress.XtraPivotGrid.PivotGridField RecLateFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField RecTotalData;
        private DevExpress.XtraPivotGrid.PivotGridField PayHisYearRecData;
        private DevExpress.XtraPivotGrid.PivotGridField PayCurYearRecData;
        private DevExpress.XtraPivotGrid.PivotGridField HisYearPrepayData;
        private DevExpress.XtraPivotGrid.PivotGridField NotCurDatePrepayData;
        private DevExpress.XtraPivotGrid.PivotGridField LateYearPrepayData;
        private DevExpress.XtraPivotGrid.PivotGridField RefundFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField PayLateFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField PayTotalData;
        private DevExpress.XtraPivotGrid.PivotGridField HisRecRate;
        private DevExpress.XtraPivotGrid.PivotGridField CurCPRate;
        private DevExpress.XtraPivotGrid.PivotGridField HisYearBalance;
        private DevExpress.XtraPivotGrid.PivotGridField CurCPRecBalance;
        private DevExpress.XtraPivotGrid.PivotGridField LateFeeRecBalance;
        private DevExpress.XtraPivotGrid.PivotGridField AllRecTotalBalance;
        private DevExpress.XtraPivotGrid.PivotGridField CurRefundFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField HisRefundFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField CurYearAllRecData;
        private DevExpress.XtraPivotGrid.PivotGridField CurRecMonthFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField CurAllYearCollectionRateData;
    }
}
