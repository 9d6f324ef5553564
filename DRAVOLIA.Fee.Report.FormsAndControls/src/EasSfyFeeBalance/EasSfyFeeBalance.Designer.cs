namespace DRAVOLIA.Fee.Report.FormsAndControls.EasSfyFeeBalance
{
    partial class EasSfyFeeBalance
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasSfyFeeBalance));
            this.ReceivableData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.TmpFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FrgFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PreAdjData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PayAdjData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.TmpAdjData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FrgAdjData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FrgRefData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pgc_EasSfyFeeBalance = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.ItemCodeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.ItemNameData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.ReceivableAdjData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PreFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PayFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PreRefData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PayRefData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.TmpRefData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PreFixData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PayFixData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.TmpFixData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FrgFixData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PreTotalData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PayTotalData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.TmpTotalData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FrgTotalData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.de_End = new DevExpress.XtraEditors.DateEdit();
            this.de_Start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ccb_CostPeriodEnd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ccb_CostPeriodStart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ccb_TimeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_VillageInfoList = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.bt_Select = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cb_item = new DevExpress.XtraEditors.ComboBoxEdit();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_EasSfyFeeBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_CostPeriodEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_CostPeriodStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_TimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_VillageInfoList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_item.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ReceivableData
            // 
            this.ReceivableData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.ReceivableData.AreaIndex = 0;
            resources.ApplyResources(this.ReceivableData, "ReceivableData");
            this.ReceivableData.Name = "ReceivableData";
            // 
            // TmpFeeData
            // 
            this.TmpFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.TmpFeeData.AreaIndex = 4;
            resources.ApplyResources(this.TmpFeeData, "TmpFeeData");
            this.TmpFeeData.Name = "TmpFeeData";
            // 
            // FrgFeeData
            // 
            this.FrgFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.FrgFeeData.AreaIndex = 5;
            resources.ApplyResources(this.FrgFeeData, "FrgFeeData");
            this.FrgFeeData.Name = "FrgFeeData";
            // 
            // PreAdjData
            // 
            this.PreAdjData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PreAdjData.AreaIndex = 6;
            resources.ApplyResources(this.PreAdjData, "PreAdjData");
            this.PreAdjData.Name = "PreAdjData";
            // 
            // PayAdjData
            // 
            this.PayAdjData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PayAdjData.AreaIndex = 7;
            resources.ApplyResources(this.PayAdjData, "PayAdjData");
            this.PayAdjData.Name = "PayAdjData";
            // 
            // TmpAdjData
            // 
            this.TmpAdjData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.TmpAdjData.AreaIndex = 8;
            resources.ApplyResources(this.TmpAdjData, "TmpAdjData");
            this.TmpAdjData.Name = "TmpAdjData";
            // 
            // FrgAdjData
            // 
            this.FrgAdjData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.FrgAdjData.AreaIndex = 9;
            resources.ApplyResources(this.FrgAdjData, "FrgAdjData");
            this.FrgAdjData.Name = "FrgAdjData";
            // 
            // FrgRefData
            // 
            this.FrgRefData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.FrgRefData.AreaIndex = 13;
            resources.ApplyResources(this.FrgRefData, "FrgRefData");
            this.FrgRefData.Name = "FrgRefData";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pgc_EasSfyFeeBalance);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // pgc_EasSfyFeeBalance
            // 
            resources.ApplyResources(this.pgc_EasSfyFeeBalance, "pgc_EasSfyFeeBalance");
            this.pgc_EasSfyFeeBalance.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.ItemCodeData,
            this.ItemNameData,
            this.ReceivableData,
            this.ReceivableAdjData,
            this.PreFeeData,
            this.PayFeeData,
            this.TmpFeeData,
            this.FrgFeeData,
            this.PreAdjData,
            this.PayAdjData,
            this.TmpAdjData,
            this.FrgAdjData,
            this.PreRefData,
            this.PayRefData,
            this.TmpRefData,
            this.FrgRefData,
            this.PreFixData,
            this.PayFixData,
            this.TmpFixData,
            this.FrgFixData,
            this.PreTotalData,
            this.PayTotalData,
            this.TmpTotalData,
            this.FrgTotalData});
            this.pgc_EasSfyFeeBalance.Name = "pgc_EasSfyFeeBalance";
            this.pgc_EasSfyFeeBalance.OptionsCustomization.AllowEdit = false;
            this.pgc_EasSfyFeeBalance.OptionsCustomization.AllowFilter = false;
            this.pgc_EasSfyFeeBalance.OptionsCustomization.AllowSort = false;
            this.pgc_EasSfyFeeBalance.OptionsView.ShowFilterSeparatorBar = false;
            this.pgc_EasSfyFeeBalance.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pgc_EasSfyFeeBalance_FieldValueDisplayText);
            this.pgc_EasSfyFeeBalance.CustomCellValue += new System.EventHandler<DevExpress.XtraPivotGrid.PivotCellValueEventArgs>(this.pgc_EasSfyFeeBalance_CustomCellValue);
            // 
            // ItemCodeData
            // 
            this.ItemCodeData.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.ItemCodeData.AreaIndex = 0;
            resources.ApplyResources(this.ItemCodeData, "ItemCodeData");
            this.ItemCodeData.Name = "ItemCodeData";
            // 
            // ItemNameData
            // 
            this.ItemNameData.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.ItemNameData.AreaIndex = 1;
            resources.ApplyResources(this.ItemNameData, "ItemNameData");
            this.ItemNameData.Name = "ItemNameData";
            // 
            // ReceivableAdjData
            // 
            this.ReceivableAdjData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.ReceivableAdjData.AreaIndex = 1;
            resources.ApplyResources(this.ReceivableAdjData, "ReceivableAdjData");
            this.ReceivableAdjData.Name = "ReceivableAdjData";
            // 
            // PreFeeData
            // 
            this.PreFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PreFeeData.AreaIndex = 2;
            resources.ApplyResources(this.PreFeeData, "PreFeeData");
            this.PreFeeData.Name = "PreFeeData";
            // 
            // PayFeeData
            // 
            this.PayFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PayFeeData.AreaIndex = 3;
            resources.ApplyResources(this.PayFeeData, "PayFeeData");
            this.PayFeeData.Name = "PayFeeData";
            // 
            // PreRefData
            // 
            this.PreRefData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PreRefData.AreaIndex = 10;
            resources.ApplyResources(this.PreRefData, "PreRefData");
            this.PreRefData.Name = "PreRefData";
            // 
            // PayRefData
            // 
            this.PayRefData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PayRefData.AreaIndex = 11;
            resources.ApplyResources(this.PayRefData, "PayRefData");
            this.PayRefData.Name = "PayRefData";
            // 
            // TmpRefData
            // 
            this.TmpRefData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.TmpRefData.AreaIndex = 12;
            resources.ApplyResources(this.TmpRefData, "TmpRefData");
            this.TmpRefData.Name = "TmpRefData";
            // 
            // PreFixData
            // 
            this.PreFixData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PreFixData.AreaIndex = 14;
            resources.ApplyResources(this.PreFixData, "PreFixData");
            this.PreFixData.Name = "PreFixData";
            // 
            // PayFixData
            // 
            this.PayFixData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PayFixData.AreaIndex = 15;
            resources.ApplyResources(this.PayFixData, "PayFixData");
            this.PayFixData.Name = "PayFixData";
            // 
            // TmpFixData
            // 
            this.TmpFixData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.TmpFixData.AreaIndex = 16;
            resources.ApplyResources(this.TmpFixData, "TmpFixData");
            this.TmpFixData.Name = "TmpFixData";
            // 
            // FrgFixData
            // 
            this.FrgFixData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.FrgFixData.AreaIndex = 17;
            resources.ApplyResources(this.FrgFixData, "FrgFixData");
            this.FrgFixData.Name = "FrgFixData";
            // 
            // PreTotalData
            // 
            this.PreTotalData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PreTotalData.AreaIndex = 18;
            resources.ApplyResources(this.PreTotalData, "PreTotalData");
            this.PreTotalData.Name = "PreTotalData";
            // 
            // PayTotalData
            // 
            this.PayTotalData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PayTotalData.AreaIndex = 19;
            resources.ApplyResources(this.PayTotalData, "PayTotalData");
            this.PayTotalData.Name = "PayTotalData";
            // 
            // TmpTotalData
            // 
            this.TmpTotalData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.TmpTotalData.AreaIndex = 20;
            resources.ApplyResources(this.TmpTotalData, "TmpTotalData");
            this.TmpTotalData.Name = "TmpTotalData";
            // 
            // FrgTotalData
            // 
            this.FrgTotalData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.FrgTotalData.AreaIndex = 21;
            resources.ApplyResources(this.FrgTotalData, "FrgTotalData");
            this.FrgTotalData.Name = "FrgTotalData";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl2);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.label1);
            this.groupControl2.Controls.Add(this.de_End);
            this.groupControl2.Controls.Add(this.de_Start);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.ccb_CostPeriodEnd);
            this.groupControl2.Controls.Add(this.ccb_CostPeriodStart);
            this.groupControl2.Controls.Add(this.ccb_TimeType);
            this.groupControl2.Controls.Add(this.cb_VillageInfoList);
            this.groupControl2.Controls.Add(this.bt_Select);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.cb_item);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // de_End
            // 
            resources.ApplyResources(this.de_End, "de_End");
            this.de_End.Name = "de_End";
            this.de_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("de_End.Properties.Buttons"))))});
            this.de_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("de_End.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // de_Start
            // 
            resources.ApplyResources(this.de_Start, "de_Start");
            this.de_Start.Name = "de_Start";
            this.de_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("de_Start.Properties.Buttons"))))});
            this.de_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("de_Start.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // ccb_CostPeriodEnd
            // 
            resources.ApplyResources(this.ccb_CostPeriodEnd, "ccb_CostPeriodEnd");
            this.ccb_CostPeriodEnd.Name = "ccb_CostPeriodEnd";
            this.ccb_CostPeriodEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ccb_CostPeriodEnd.Properties.Buttons"))))});
            this.ccb_CostPeriodEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // ccb_CostPeriodStart
            // 
            resources.ApplyResources(this.ccb_CostPeriodStart, "ccb_CostPeriodStart");
            this.ccb_CostPeriodStart.Name = "ccb_CostPeriodStart";
            this.ccb_CostPeriodStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ccb_CostPeriodStart.Properties.Buttons"))))});
            this.ccb_CostPeriodStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // ccb_TimeType
            // 
            resources.ApplyResources(this.ccb_TimeType, "ccb_TimeType");
            this.ccb_TimeType.Name = "ccb_TimeType";
            this.ccb_TimeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ccb_TimeType.Properties.Buttons"))))});
            this.ccb_TimeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ccb_TimeType.SelectedIndexChanged += new System.EventHandler(this.ccb_TimeType_SelectedIndexChanged);
            // 
            // cb_VillageInfoList
            // 
            resources.ApplyResources(this.cb_VillageInfoList, "cb_VillageInfoList");
            this.cb_VillageInfoList.Name = "cb_VillageInfoList";
            this.cb_VillageInfoList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cb_VillageInfoList.Properties.Buttons"))))});
            this.cb_VillageInfoList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cb_VillageInfoList.Properties.Columns"), resources.GetString("cb_VillageInfoList.Properties.Columns1"), ((int)(resources.GetObject("cb_VillageInfoList.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("cb_VillageInfoList.Properties.Columns3"))), resources.GetString("cb_VillageInfoList.Properties.Columns4"), ((bool)(resources.GetObject("cb_VillageInfoList.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cb_VillageInfoList.Properties.Columns6"))))});
            this.cb_VillageInfoList.Properties.DisplayMember = "Name";
            this.cb_VillageInfoList.Properties.ImmediatePopup = true;
            this.cb_VillageInfoList.Properties.NullText = resources.GetString("cb_VillageInfoList.Properties.NullText");
            this.cb_VillageInfoList.Properties.ValueMember = "ID";
            this.cb_VillageInfoList.SelectedIndex = -1;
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
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // cb_item
            // 
            resources.ApplyResources(this.cb_item, "cb_item");
            this.cb_item.Name = "cb_item";
            this.cb_item.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cb_item.Properties.Buttons"))))});
            this.cb_item.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cb_item.Click += new System.EventHandler(this.ccb_item_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Name = "label1";
            // 
            // EasSfyFeeBalance
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "EasSfyFeeBalance";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgc_EasSfyFeeBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_CostPeriodEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_CostPeriodStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_TimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_VillageInfoList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_item.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraPivotGrid.PivotGridControl pgc_EasSfyFeeBalance;
        private DevExpress.XtraPivotGrid.PivotGridField ItemNameData;
        private DevExpress.XtraPivotGrid.PivotGridField ReceivableData;
        private DevExpress.XtraPivotGrid.PivotGridField TmpFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField FrgFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField PreAdjData;
        private DevExpress.XtraPivotGrid.PivotGridField PayAdjData;
        private DevExpress.XtraPivotGrid.PivotGridField TmpAdjData;
        private DevExpress.XtraPivotGrid.PivotGridField FrgAdjData;
        private DevExpress.XtraPivotGrid.PivotGridField FrgRefData;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraPivotGrid.PivotGridField PayRefData;
        private DevExpress.XtraPivotGrid.PivotGridField ReceivableAdjData;
        private DevExpress.XtraPivotGrid.PivotGridField TmpRefData;
        private DevExpress.XtraPivotGrid.PivotGridField PreRefData;
        private DevExpress.XtraPivotGrid.PivotGridField PreFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField PayFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField ItemCodeData;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private CYLEREL.UI.Components.CustomLookUpEdit cb_VillageInfoList;
        private DevExpress.XtraEditors.SimpleButton bt_Select;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cb_item;
        private DevExpress.XtraEditors.DateEdit de_End;
        private DevExpress.XtraEditors.DateEdit de_Start;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit ccb_CostPeriodEnd;
        private DevExpress.XtraEditors.ComboBoxEdit ccb_CostPeriodStart;
        private DevExpress.XtraEditors.ComboBoxEdit ccb_TimeType;
        private DevExpress.XtraPivotGrid.PivotGridField PreFixData;
        private DevExpress.XtraPivotGrid.PivotGridField PayFixData;
        private DevExpress.XtraPivotGrid.PivotGridField TmpFixData;
        private DevExpress.XtraPivotGrid.PivotGridField FrgFixData;
        private DevExpress.XtraPivotGrid.PivotGridField PreTotalData;
        private DevExpress.XtraPivotGrid.PivotGridField PayTotalData;
        private DevExpress.XtraPivotGrid.PivotGridField TmpTotalData;
        private DevExpress.XtraPivotGrid.PivotGridField FrgTotalData;
        private System.Windows.Forms.Label label1;
    }
}
