using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.CorrectionListSh
{
	partial class CorrectionListShPlugin
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private IContainer components = null;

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
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.txt_Deposit_No = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.txtHouseNo = new DevExpress.XtraEditors.TextEdit();
			this.cboBuildTwo = new CYLEREL.UI.Components.CustomLookUpEdit();
			this.txtRefundNo = new DevExpress.XtraEditors.TextEdit();
			this.cboState = new DevExpress.XtraEditors.ComboBoxEdit();
			this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
			this.dateEdit3 = new DevExpress.XtraEditors.DateEdit();
			this.dt_endTime = new DevExpress.XtraEditors.DateEdit();
			this.bt_Select = new DevExpress.XtraEditors.SimpleButton();
			this.dt_startTime = new DevExpress.XtraEditors.DateEdit();
			this.cboVillage = new CYLEREL.UI.Components.CustomLookUpEdit();
			this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			this.cboCostPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cboBuild = new CYLEREL.UI.Components.CustomLookUpEdit();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.txtReaion = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			((ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((ISupportInitialize)(this.txt_Deposit_No)).BeginInit();
			((ISupportInitialize)(this.gridView1)).BeginInit();
			((ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
			((ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((ISupportInitialize)(this.txtHouseNo.Properties)).BeginInit();
			((ISupportInitialize)(this.cboBuildTwo.Properties)).BeginInit();
			((ISupportInitialize)(this.txtRefundNo.Properties)).BeginInit();
			((ISupportInitialize)(this.cboState.Properties)).BeginInit();
			((ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
			((ISupportInitialize)(this.dateEdit3.Properties.CalendarTimeProperties)).BeginInit();
			((ISupportInitialize)(this.dateEdit3.Properties)).BeginInit();
			((ISupportInitialize)(this.dt_endTime.Properties.CalendarTimeProperties)).BeginInit();
			((ISupportInitialize)(this.dt_endTime.Properties)).BeginInit();
			((ISupportInitialize)(this.dt_startTime.Properties.CalendarTimeProperties)).BeginInit();
			((ISupportInitialize)(this.dt_startTime.Properties)).BeginInit();
			((ISupportInitialize)(this.cboVillage.Properties)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem15)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem16)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem13)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem14)).BeginInit();
			((ISupportInitialize)(this.cboCostPeriod.Properties)).BeginInit();
			((ISupportInitialize)(this.cboBuild.Properties)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((ISupportInitialize)(this.txtReaion.Properties)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem17)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.txt_Deposit_No);
			this.panelControl1.Dock = DockStyle.Fill;
			this.panelControl1.Location = new Point(0, 82);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new Size(978, 353);
			this.panelControl1.TabIndex = 11;
			// 
			// txt_Deposit_No
			// 
			this.txt_Deposit_No.Cursor = Cursors.Default;
			this.txt_Deposit_No.Dock = DockStyle.Fill;
			this.txt_Deposit_No.Location = new Point(2, 2);
			this.txt_Deposit_No.MainView = this.gridView1;
			this.txt_Deposit_No.Name = "txt_Deposit_No";
			this.txt_Deposit_No.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemTextEdit1,
			this.repositoryItemHyperLinkEdit1,
			this.repositoryItemCheckEdit1});
			this.txt_Deposit_No.Size = new Size(974, 349);
			this.txt_Deposit_No.TabIndex = 0;
			this.txt_Deposit_No.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn1,
			this.gridColumn15,
			this.gridColumn14,
			this.gridColumn11,
			this.gridColumn10,
			this.gridColumn2,
			this.gridColumn5,
			this.gridColumn7,
			this.gridColumn9,
			this.gridColumn8,
			this.gridColumn4,
			this.gridColumn6,
			this.gridColumn3,
			this.gridColumn12,
			this.gridColumn13,
			this.gridColumn16,
			this.gridColumn17});
			this.gridView1.GridControl = this.txt_Deposit_No;
			this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "查看", this.gridColumn10, "查看")});
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "ID";
			this.gridColumn1.FieldName = "ID";
			this.gridColumn1.Name = "gridColumn1";
			// 
			// gridColumn15
			// 
			this.gridColumn15.Caption = "社区名称";
			this.gridColumn15.FieldName = "VillageName";
			this.gridColumn15.Name = "gridColumn15";
			this.gridColumn15.Visible = true;
			this.gridColumn15.VisibleIndex = 0;
			this.gridColumn15.Width = 41;
			// 
			// gridColumn14
			// 
			this.gridColumn14.Caption = "更正单号";
			this.gridColumn14.FieldName = "BilNo";
			this.gridColumn14.Name = "gridColumn14";
			this.gridColumn14.Visible = true;
			this.gridColumn14.VisibleIndex = 3;
			this.gridColumn14.Width = 47;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "收款人账号";
			this.gridColumn11.FieldName = "Cashier_BankNo";
			this.gridColumn11.Name = "gridColumn11";
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "金额";
			this.gridColumn10.FieldName = "RefundOrder_Amt";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 4;
			this.gridColumn10.Width = 36;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "单据日期";
			this.gridColumn2.FieldName = "Create_Date";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.ReadOnly = true;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 5;
			this.gridColumn2.Width = 46;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "单据状态";
			this.gridColumn5.FieldName = "State";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 6;
			this.gridColumn5.Width = 37;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "审核人二";
			this.gridColumn7.FieldName = "ShTMan";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 10;
			this.gridColumn7.Width = 37;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "审核二状态";
			this.gridColumn9.FieldName = "ShTState";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 11;
			this.gridColumn9.Width = 48;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "审核一状态";
			this.gridColumn8.FieldName = "ShState";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 9;
			this.gridColumn8.Width = 39;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "审核人一";
			this.gridColumn4.FieldName = "ShMan";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 8;
			this.gridColumn4.Width = 38;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "更正原因";
			this.gridColumn6.FieldName = "Refund_Resion";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 7;
			this.gridColumn6.Width = 40;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "操作";
			this.gridColumn3.ColumnEdit = this.repositoryItemHyperLinkEdit1;
			this.gridColumn3.FieldName = "Operation";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 14;
			this.gridColumn3.Width = 84;
			// 
			// repositoryItemHyperLinkEdit1
			// 
			this.repositoryItemHyperLinkEdit1.AutoHeight = false;
			this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "审核二时间";
			this.gridColumn12.FieldName = "ShTTme";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 12;
			this.gridColumn12.Width = 60;
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = "同步清分";
			this.gridColumn13.FieldName = "Send_State";
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 13;
			this.gridColumn13.Width = 51;
			// 
			// gridColumn16
			// 
			this.gridColumn16.Caption = "楼栋";
			this.gridColumn16.FieldName = "BuildingName";
			this.gridColumn16.Name = "gridColumn16";
			this.gridColumn16.Visible = true;
			this.gridColumn16.VisibleIndex = 1;
			this.gridColumn16.Width = 50;
			// 
			// gridColumn17
			// 
			this.gridColumn17.Caption = "房产";
			this.gridColumn17.FieldName = "HouseNo";
			this.gridColumn17.Name = "gridColumn17";
			this.gridColumn17.Visible = true;
			this.gridColumn17.VisibleIndex = 2;
			this.gridColumn17.Width = 42;
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Caption = "Check";
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// panelControl3
			// 
			this.panelControl3.Controls.Add(this.layoutControl1);
			this.panelControl3.Dock = DockStyle.Top;
			this.panelControl3.Location = new Point(0, 0);
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new Size(978, 82);
			this.panelControl3.TabIndex = 10;
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.txtReaion);
			this.layoutControl1.Controls.Add(this.txtHouseNo);
			this.layoutControl1.Controls.Add(this.cboBuildTwo);
			this.layoutControl1.Controls.Add(this.txtRefundNo);
			this.layoutControl1.Controls.Add(this.cboState);
			this.layoutControl1.Controls.Add(this.textEdit5);
			this.layoutControl1.Controls.Add(this.dateEdit3);
			this.layoutControl1.Controls.Add(this.dt_endTime);
			this.layoutControl1.Controls.Add(this.bt_Select);
			this.layoutControl1.Controls.Add(this.dt_startTime);
			this.layoutControl1.Controls.Add(this.cboVillage);
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem15,
			this.layoutControlItem16});
			this.layoutControl1.Location = new Point(2, 2);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(51, 130, 250, 350);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new Size(974, 78);
			this.layoutControl1.TabIndex = 124;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// txtHouseNo
			// 
			this.txtHouseNo.Location = new Point(426, 10);
			this.txtHouseNo.MaximumSize = new Size(120, 0);
			this.txtHouseNo.Name = "txtHouseNo";
			this.txtHouseNo.Size = new Size(80, 20);
			this.txtHouseNo.StyleController = this.layoutControl1;
			this.txtHouseNo.TabIndex = 14;
			// 
			// cboBuildTwo
			// 
			this.cboBuildTwo.Location = new Point(253, 10);
			this.cboBuildTwo.MaximumSize = new Size(120, 0);
			this.cboBuildTwo.Name = "cboBuildTwo";
			this.cboBuildTwo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboBuildTwo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.cboBuildTwo.Properties.DisplayMember = "Name";
			this.cboBuildTwo.Properties.ImmediatePopup = true;
			this.cboBuildTwo.Properties.NullText = "";
			this.cboBuildTwo.Properties.PopupSizeable = false;
			this.cboBuildTwo.Properties.ShowFooter = false;
			this.cboBuildTwo.Properties.ShowHeader = false;
			this.cboBuildTwo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cboBuildTwo.Properties.ValueMember = "ID";
			this.cboBuildTwo.SelectedIndex = -1;
			this.cboBuildTwo.Size = new Size(80, 20);
			this.cboBuildTwo.StyleController = this.layoutControl1;
			this.cboBuildTwo.TabIndex = 125;
			// 
			// txtRefundNo
			// 
			this.txtRefundNo.Location = new Point(426, 50);
			this.txtRefundNo.MaximumSize = new Size(120, 0);
			this.txtRefundNo.Name = "txtRefundNo";
			this.txtRefundNo.Size = new Size(80, 20);
			this.txtRefundNo.StyleController = this.layoutControl1;
			this.txtRefundNo.TabIndex = 123;
			// 
			// cboState
			// 
			this.cboState.Location = new Point(253, 50);
			this.cboState.MaximumSize = new Size(120, 0);
			this.cboState.Name = "cboState";
			this.cboState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboState.Properties.Items.AddRange(new object[] {
			"全部",
			"待审核",
			"审核通过",
			"审核不通过",
			"已退款"});
			this.cboState.Size = new Size(80, 20);
			this.cboState.StyleController = this.layoutControl1;
			this.cboState.TabIndex = 131;
			// 
			// textEdit5
			// 
			this.textEdit5.Location = new Point(373, 42);
			this.textEdit5.Name = "textEdit5";
			this.textEdit5.Size = new Size(93, 20);
			this.textEdit5.StyleController = this.layoutControl1;
			this.textEdit5.TabIndex = 129;
			// 
			// dateEdit3
			// 
			this.dateEdit3.EditValue = null;
			this.dateEdit3.Location = new Point(481, 42);
			this.dateEdit3.Name = "dateEdit3";
			this.dateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit3.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit3.Size = new Size(50, 20);
			this.dateEdit3.StyleController = this.layoutControl1;
			this.dateEdit3.TabIndex = 127;
			// 
			// dt_endTime
			// 
			this.dt_endTime.EditValue = null;
			this.dt_endTime.Location = new Point(772, 10);
			this.dt_endTime.MaximumSize = new Size(120, 0);
			this.dt_endTime.Name = "dt_endTime";
			this.dt_endTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dt_endTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dt_endTime.Size = new Size(80, 20);
			this.dt_endTime.StyleController = this.layoutControl1;
			this.dt_endTime.TabIndex = 125;
			// 
			// bt_Select
			// 
			this.bt_Select.Anchor = AnchorStyles.Top;
			this.bt_Select.Location = new Point(882, 15);
			this.bt_Select.MaximumSize = new Size(50, 20);
			this.bt_Select.MinimumSize = new Size(50, 20);
			this.bt_Select.Name = "bt_Select";
			this.bt_Select.Size = new Size(50, 20);
			this.bt_Select.StyleController = this.layoutControl1;
			this.bt_Select.TabIndex = 124;
			this.bt_Select.Text = "查 询";
			this.bt_Select.Click += new System.EventHandler(this.bt_Select_Click);
			// 
			// dt_startTime
			// 
			this.dt_startTime.EditValue = null;
			this.dt_startTime.Location = new Point(599, 10);
			this.dt_startTime.MaximumSize = new Size(120, 0);
			this.dt_startTime.Name = "dt_startTime";
			this.dt_startTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dt_startTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dt_startTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.dt_startTime.Size = new Size(80, 20);
			this.dt_startTime.StyleController = this.layoutControl1;
			this.dt_startTime.TabIndex = 120;
			// 
			// cboVillage
			// 
			this.cboVillage.Location = new Point(78, 10);
			this.cboVillage.MaximumSize = new Size(120, 0);
			this.cboVillage.Name = "cboVillage";
			this.cboVillage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
			this.cboVillage.Size = new Size(82, 20);
			this.cboVillage.StyleController = this.layoutControl1;
			this.cboVillage.TabIndex = 10;
			this.cboVillage.EditValueChanged += new System.EventHandler(this.cboVillage_EditValueChanged);
			// 
			// layoutControlItem15
			// 
			this.layoutControlItem15.Control = this.dateEdit3;
			this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
			this.layoutControlItem15.Location = new Point(364, 40);
			this.layoutControlItem15.Name = "layoutControlItem15";
			this.layoutControlItem15.Size = new Size(169, 44);
			this.layoutControlItem15.Text = "layoutControlItem15";
			this.layoutControlItem15.TextSize = new Size(50, 20);
			this.layoutControlItem15.TextToControlDistance = 5;
			// 
			// layoutControlItem16
			// 
			this.layoutControlItem16.Control = this.textEdit5;
			this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
			this.layoutControlItem16.Location = new Point(371, 40);
			this.layoutControlItem16.Name = "layoutControlItem16";
			this.layoutControlItem16.Size = new Size(97, 44);
			this.layoutControlItem16.Text = "layoutControlItem16";
			this.layoutControlItem16.TextSize = new Size(0, 0);
			this.layoutControlItem16.TextToControlDistance = 0;
			this.layoutControlItem16.TextVisible = false;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "Root";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem4,
			this.layoutControlItem12,
			this.emptySpaceItem4,
			this.layoutControlItem11,
			this.layoutControlItem13,
			this.layoutControlItem9,
			this.layoutControlItem10,
			this.layoutControlItem8,
			this.layoutControlItem14,
			this.layoutControlItem17});
			this.layoutControlGroup1.Location = new Point(0, 0);
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new Size(957, 80);
			this.layoutControlGroup1.Text = "Root";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.cboVillage;
			this.layoutControlItem4.CustomizationFormText = "社区名称：";
			this.layoutControlItem4.Location = new Point(0, 0);
			this.layoutControlItem4.Name = "layoutControlItem1";
			this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 10, 10);
			this.layoutControlItem4.Size = new Size(175, 40);
			this.layoutControlItem4.Text = "社区名称：";
			this.layoutControlItem4.TextSize = new Size(60, 14);
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Control = this.bt_Select;
			this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
			this.layoutControlItem12.Location = new Point(867, 0);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 5);
			this.layoutControlItem12.Size = new Size(80, 80);
			this.layoutControlItem12.Text = "layoutControlItem12";
			this.layoutControlItem12.TextSize = new Size(0, 0);
			this.layoutControlItem12.TextToControlDistance = 0;
			this.layoutControlItem12.TextVisible = false;
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
			this.emptySpaceItem4.Location = new Point(947, 0);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new Size(10, 80);
			this.emptySpaceItem4.Text = "emptySpaceItem4";
			this.emptySpaceItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.emptySpaceItem4.TextSize = new Size(0, 0);
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.dt_startTime;
			this.layoutControlItem11.CustomizationFormText = "起始时间：";
			this.layoutControlItem11.Location = new Point(521, 0);
			this.layoutControlItem11.Name = "layoutControlItem7";
			this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 10, 10);
			this.layoutControlItem11.Size = new Size(173, 80);
			this.layoutControlItem11.Text = "起始日期：";
			this.layoutControlItem11.TextSize = new Size(60, 14);
			// 
			// layoutControlItem13
			// 
			this.layoutControlItem13.Control = this.dt_endTime;
			this.layoutControlItem13.CustomizationFormText = "结案日期";
			this.layoutControlItem13.Location = new Point(694, 0);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 10, 10);
			this.layoutControlItem13.Size = new Size(173, 80);
			this.layoutControlItem13.Text = "结束日期";
			this.layoutControlItem13.TextSize = new Size(60, 14);
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.cboState;
			this.layoutControlItem9.CustomizationFormText = "单据状态";
			this.layoutControlItem9.Location = new Point(175, 40);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 10, 10);
			this.layoutControlItem9.Size = new Size(173, 40);
			this.layoutControlItem9.Text = "单据状态";
			this.layoutControlItem9.TextSize = new Size(60, 14);
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.txtRefundNo;
			this.layoutControlItem10.CustomizationFormText = "更正单号:";
			this.layoutControlItem10.Location = new Point(348, 40);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 10, 10);
			this.layoutControlItem10.Size = new Size(173, 40);
			this.layoutControlItem10.Text = "更正单号:";
			this.layoutControlItem10.TextSize = new Size(60, 14);
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.cboBuildTwo;
			this.layoutControlItem8.CustomizationFormText = "楼栋";
			this.layoutControlItem8.Location = new Point(175, 0);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 10, 10);
			this.layoutControlItem8.Size = new Size(173, 40);
			this.layoutControlItem8.Text = "楼栋";
			this.layoutControlItem8.TextSize = new Size(60, 14);
			// 
			// layoutControlItem14
			// 
			this.layoutControlItem14.Control = this.txtHouseNo;
			this.layoutControlItem14.CustomizationFormText = "房产";
			this.layoutControlItem14.Location = new Point(348, 0);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 10, 10);
			this.layoutControlItem14.Size = new Size(173, 40);
			this.layoutControlItem14.Text = "房产";
			this.layoutControlItem14.TextSize = new Size(60, 14);
			// 
			// cboCostPeriod
			// 
			this.cboCostPeriod.Location = new Point(635, 15);
			this.cboCostPeriod.MaximumSize = new Size(120, 0);
			this.cboCostPeriod.Name = "cboCostPeriod";
			this.cboCostPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboCostPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboCostPeriod.Size = new Size(104, 20);
			this.cboCostPeriod.TabIndex = 20;
			// 
			// cboBuild
			// 
			this.cboBuild.Location = new Point(257, 15);
			this.cboBuild.MaximumSize = new Size(120, 0);
			this.cboBuild.Name = "cboBuild";
			this.cboBuild.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboBuild.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.cboBuild.Properties.DisplayMember = "Name";
			this.cboBuild.Properties.ImmediatePopup = true;
			this.cboBuild.Properties.NullText = "";
			this.cboBuild.Properties.PopupSizeable = false;
			this.cboBuild.Properties.ShowFooter = false;
			this.cboBuild.Properties.ShowHeader = false;
			this.cboBuild.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cboBuild.Properties.ValueMember = "ID";
			this.cboBuild.SelectedIndex = -1;
			this.cboBuild.Size = new Size(106, 20);
			this.cboBuild.TabIndex = 19;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.CustomizationFormText = "社区名称：";
			this.layoutControlItem1.Location = new Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 15, 15, 5);
			this.layoutControlItem1.Size = new Size(210, 40);
			this.layoutControlItem1.Text = "社区名称：";
			this.layoutControlItem1.TextSize = new Size(60, 14);
			this.layoutControlItem1.TextToControlDistance = 5;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.CustomizationFormText = "社区名称：";
			this.layoutControlItem2.Location = new Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem1";
			this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 15, 15, 5);
			this.layoutControlItem2.Size = new Size(210, 40);
			this.layoutControlItem2.Text = "社区名称：";
			this.layoutControlItem2.TextSize = new Size(60, 14);
			this.layoutControlItem2.TextToControlDistance = 5;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.CustomizationFormText = "社区名称：";
			this.layoutControlItem3.Location = new Point(0, 0);
			this.layoutControlItem3.Name = "layoutControlItem1";
			this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 15, 15, 5);
			this.layoutControlItem3.Size = new Size(210, 40);
			this.layoutControlItem3.Text = "社区名称：";
			this.layoutControlItem3.TextSize = new Size(60, 14);
			this.layoutControlItem3.TextToControlDistance = 5;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.CustomizationFormText = "房号：";
			this.layoutControlItem5.Location = new Point(423, 0);
			this.layoutControlItem5.Name = "layoutControlItem3";
			this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 5);
			this.layoutControlItem5.Size = new Size(213, 40);
			this.layoutControlItem5.Text = "房号：";
			this.layoutControlItem5.TextSize = new Size(60, 14);
			this.layoutControlItem5.TextToControlDistance = 5;
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.CustomizationFormText = "房号：";
			this.layoutControlItem6.Location = new Point(423, 0);
			this.layoutControlItem6.Name = "layoutControlItem3";
			this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 5);
			this.layoutControlItem6.Size = new Size(213, 40);
			this.layoutControlItem6.Text = "房号：";
			this.layoutControlItem6.TextSize = new Size(60, 14);
			this.layoutControlItem6.TextToControlDistance = 5;
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.CustomizationFormText = "房号：";
			this.layoutControlItem7.Location = new Point(423, 0);
			this.layoutControlItem7.Name = "layoutControlItem3";
			this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 5);
			this.layoutControlItem7.Size = new Size(213, 40);
			this.layoutControlItem7.Text = "房号：";
			this.layoutControlItem7.TextSize = new Size(60, 14);
			this.layoutControlItem7.TextToControlDistance = 5;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new Point(436, 42);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.emptySpaceItem1.Size = new Size(473, 30);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new Size(0, 0);
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			this.emptySpaceItem2.Location = new Point(664, 42);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new Size(333, 35);
			this.emptySpaceItem2.Text = "emptySpaceItem2";
			this.emptySpaceItem2.TextSize = new Size(0, 0);
			// 
			// txtReaion
			// 
			this.txtReaion.Location = new Point(78, 50);
			this.txtReaion.MaximumSize = new Size(120, 0);
			this.txtReaion.Name = "txtReaion";
			this.txtReaion.Size = new Size(82, 20);
			this.txtReaion.StyleController = this.layoutControl1;
			this.txtReaion.TabIndex = 133;
			// 
			// layoutControlItem17
			// 
			this.layoutControlItem17.Control = this.txtReaion;
			this.layoutControlItem17.CustomizationFormText = "更正原因";
			this.layoutControlItem17.Location = new Point(0, 40);
			this.layoutControlItem17.Name = "layoutControlItem17";
			this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 10, 10);
			this.layoutControlItem17.Size = new Size(175, 40);
			this.layoutControlItem17.Text = "更正原因";
			this.layoutControlItem17.TextSize = new Size(60, 14);
			// 
			// CorrectionListShPlugin
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.panelControl3);
			this.Name = "CorrectionListShPlugin";
			this.Size = new Size(978, 435);
			((ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((ISupportInitialize)(this.txt_Deposit_No)).EndInit();
			((ISupportInitialize)(this.gridView1)).EndInit();
			((ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
			((ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((ISupportInitialize)(this.txtHouseNo.Properties)).EndInit();
			((ISupportInitialize)(this.cboBuildTwo.Properties)).EndInit();
			((ISupportInitialize)(this.txtRefundNo.Properties)).EndInit();
			((ISupportInitialize)(this.cboState.Properties)).EndInit();
			((ISupportInitialize)(this.textEdit5.Properties)).EndInit();
			((ISupportInitialize)(this.dateEdit3.Properties.CalendarTimeProperties)).EndInit();
			((ISupportInitialize)(this.dateEdit3.Properties)).EndInit();
			((ISupportInitialize)(this.dt_endTime.Properties.CalendarTimeProperties)).EndInit();
			((ISupportInitialize)(this.dt_endTime.Properties)).EndInit();
			((ISupportInitialize)(this.dt_startTime.Properties.CalendarTimeProperties)).EndInit();
			((ISupportInitialize)(this.dt_startTime.Properties)).EndInit();
			((ISupportInitialize)(this.cboVillage.Properties)).EndInit();
			((ISupportInitialize)(this.layoutControlItem15)).EndInit();
			((ISupportInitialize)(this.layoutControlItem16)).EndInit();
			((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			((ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((ISupportInitialize)(this.layoutControlItem13)).EndInit();
			((ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((ISupportInitialize)(this.layoutControlItem14)).EndInit();
			((ISupportInitialize)(this.cboCostPeriod.Properties)).EndInit();
			((ISupportInitialize)(this.cboBuild.Properties)).EndInit();
			((ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((ISupportInitialize)(this.txtReaion.Properties)).EndInit();
			((ISupportInitialize)(this.layoutControlItem17)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraGrid.GridControl txt_Deposit_No;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraEditors.ComboBoxEdit cboCostPeriod;
		private CYLEREL.UI.Components.CustomLookUpEdit cboBuild;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.DateEdit dt_startTime;
		private CYLEREL.UI.Components.CustomLookUpEdit cboVillage;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraEditors.SimpleButton bt_Select;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraEditors.DateEdit dt_endTime;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraEditors.DateEdit dateEdit3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraEditors.TextEdit textEdit5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.ComboBoxEdit cboState;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraEditors.TextEdit txtRefundNo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
		private CYLEREL.UI.Components.CustomLookUpEdit cboBuildTwo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraEditors.TextEdit txtHouseNo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraEditors.TextEdit txtReaion;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
	}
}
