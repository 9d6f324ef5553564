using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Report.FormsAndControls.ForegiftSummary
{
    partial class GroupForegiftSummary
    {
        System.Lazy<DRAVOLIA.Fee.IBusiness.ChargesManagement.IVillageCostPeriodBusiness> villageCostPeriodBusiness = new System.Lazy<DRAVOLIA.Fee.IBusiness.ChargesManagement.IVillageCostPeriodBusiness>(arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetService<DRAVOLIA.Fee.IBusiness.ChargesManagement.IVillageCostPeriodBusiness>);
        System.Lazy<DRAVOLIA.Fee.IBusiness.System.ISysOrgBusiness> orgBusiness = new System.Lazy<DRAVOLIA.Fee.IBusiness.System.ISysOrgBusiness>(arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetService<DRAVOLIA.Fee.IBusiness.System.ISysOrgBusiness>);
        System.Lazy<DRAVOLIA.Fee.IBusiness.Report.IForegiftVillageSummaryBusiness> foregiftVillageSummaryBusiness = new System.Lazy<DRAVOLIA.Fee.IBusiness.Report.IForegiftVillageSummaryBusiness>(arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetService<DRAVOLIA.Fee.IBusiness.Report.IForegiftVillageSummaryBusiness>);
        System.Lazy<DRAVOLIA.Fee.IBusiness.DataBase.IForegiftInfoBusiness> _foregiftInfoBusiness = arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetLazyService<DRAVOLIA.Fee.IBusiness.DataBase.IForegiftInfoBusiness>();
        private string txt_Isearch = null;
        /// <summary>
        /// 选择组织机构代码
        /// </summary>
        private Guid orgId = Guid.Empty;
        /// <summary>
        /// 选择的收费项目的ids
        /// </summary>
        private List<Guid> dc_ItemsIds = new List<Guid>();

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        System.ComponentModel.IContainer components;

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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            cboGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            cboItem = new DevExpress.XtraEditors.ComboBoxEdit();
            txtCostPeriod = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            Group = new DevExpress.XtraPivotGrid.PivotGridField();
            ReceiveFee = new DevExpress.XtraPivotGrid.PivotGridField();
            ReturnFee = new DevExpress.XtraPivotGrid.PivotGridField();
            Bal = new DevExpress.XtraPivotGrid.PivotGridField();
            Item = new DevExpress.XtraPivotGrid.PivotGridField();
            Org = new DevExpress.XtraPivotGrid.PivotGridField();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboGroup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCostPeriod.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pivotGridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider1).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(layoutControl1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(919, 50);
            panelControl1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(simpleButton1);
            layoutControl1.Controls.Add(cboGroup);
            layoutControl1.Controls.Add(cboItem);
            layoutControl1.Controls.Add(txtCostPeriod);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(2, 2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(915, 46);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new System.Drawing.Point(679, 15);
            simpleButton1.MaximumSize = new System.Drawing.Size(50, 0);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(50, 22);
            simpleButton1.StyleController = layoutControl1;
            simpleButton1.TabIndex = 7;
            simpleButton1.Text = "查询";
            simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // cboGroup
            // 
            cboGroup.Location = new System.Drawing.Point(103, 15);
            cboGroup.MaximumSize = new System.Drawing.Size(120, 0);
            cboGroup.Name = "cboGroup";
            cboGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboGroup.Size = new System.Drawing.Size(120, 20);
            cboGroup.StyleController = layoutControl1;
            cboGroup.TabIndex = 4;
            cboGroup.Click += new System.EventHandler(this.cboGroup_Click);
            // 
            // cboItem
            // 
            cboItem.Location = new System.Drawing.Point(316, 15);
            cboItem.MaximumSize = new System.Drawing.Size(120, 0);
            cboItem.Name = "cboItem";
            cboItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboItem.Size = new System.Drawing.Size(120, 20);
            cboItem.StyleController = layoutControl1;
            cboItem.TabIndex = 5;
            cboItem.Click += new System.EventHandler(this.cboItem_Click);
            // 
            // txtCostPeriod
            // 
            txtCostPeriod.Location = new System.Drawing.Point(529, 15);
            txtCostPeriod.MaximumSize = new System.Drawing.Size(120, 0);
            txtCostPeriod.Name = "txtCostPeriod";
            txtCostPeriod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txtCostPeriod.Properties.Appearance.Options.UseBackColor = true;
            txtCostPeriod.Size = new System.Drawing.Size(120, 20);
            txtCostPeriod.StyleController = layoutControl1;
            txtCostPeriod.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem3, layoutControlItem2, layoutControlItem4 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(898, 52);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = cboGroup;
            layoutControlItem1.CustomizationFormText = "组织架构：";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 15, 15, 15);
            layoutControlItem1.Size = new System.Drawing.Size(238, 52);
            layoutControlItem1.Text = "组织机构：";
            layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txtCostPeriod;
            layoutControlItem3.CustomizationFormText = "费用期间：";
            layoutControlItem3.Location = new System.Drawing.Point(451, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            layoutControlItem3.Size = new System.Drawing.Size(213, 52);
            layoutControlItem3.Text = "费用期间：";
            layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = cboItem;
            layoutControlItem2.CustomizationFormText = "收费项目：";
            layoutControlItem2.Location = new System.Drawing.Point(238, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            layoutControlItem2.Size = new System.Drawing.Size(213, 52);
            layoutControlItem2.Text = "收费项目：";
            layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = simpleButton1;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(664, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            layoutControlItem4.Size = new System.Drawing.Size(234, 52);
            layoutControlItem4.Text = "layoutControlItem4";
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextToControlDistance = 0;
            layoutControlItem4.TextVisible = false;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(pivotGridControl1);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(0, 50);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(919, 469);
            panelControl2.TabIndex = 1;
            // 
            // pivotGridControl1
            // 
            pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] { Group, ReceiveFee, ReturnFee, Bal, Item, Org });
            pivotGridControl1.Location = new System.Drawing.Point(2, 2);
            pivotGridControl1.Name = "pivotGridControl1";
            pivotGridControl1.OptionsView.ShowColumnGrandTotalHeader = false;
            pivotGridControl1.OptionsView.ShowColumnHeaders = false;
            pivotGridControl1.OptionsView.ShowDataHeaders = false;
            pivotGridControl1.OptionsView.ShowFilterHeaders = false;
            pivotGridControl1.Size = new System.Drawing.Size(915, 465);
            pivotGridControl1.TabIndex = 0;
            pivotGridControl1.FieldValueDisplayText += pivotGridControl1_FieldValueDisplayText;
            // 
            // Group
            // 
            Group.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            Group.AreaIndex = 0;
            Group.Caption = " ";
            Group.FieldName = "VillageName";
            Group.Name = "Group";
            Group.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            Group.Width = 200;
            // 
            // ReceiveFee
            // 
            ReceiveFee.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            ReceiveFee.AreaIndex = 0;
            ReceiveFee.Caption = "实收金额";
            ReceiveFee.FieldName = "ReceiveForegiftFee";
            ReceiveFee.Name = "ReceiveFee";
            ReceiveFee.Width = 150;
            // 
            // ReturnFee
            // 
            ReturnFee.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            ReturnFee.AreaIndex = 1;
            ReturnFee.Caption = "已退金额";
            ReturnFee.FieldName = "ReturnForegiftFee";
            ReturnFee.Name = "ReturnFee";
            ReturnFee.Width = 150;
            // 
            // Bal
            // 
            Bal.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            Bal.AreaIndex = 2;
            Bal.Caption = "余额";
            Bal.FieldName = "Balance";
            Bal.Name = "Bal";
            Bal.Width = 150;
            // 
            // Item
            // 
            Item.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            Item.AreaIndex = 1;
            Item.Caption = "收费项目";
            Item.FieldName = "ItemName";
            Item.Name = "Item";
            Item.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            Item.Width = 180;
            // 
            // Org
            // 
            Org.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            Org.AreaIndex = 0;
            Org.Caption = " ";
            Org.FieldName = "OrgName";
            Org.Name = "Org";
            Org.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            Org.Visible = false;
            Org.Width = 200;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            // 
            // GroupForegiftSummary
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            Name = "GroupForegiftSummary";
            Size = new System.Drawing.Size(919, 519);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboGroup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboItem.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCostPeriod.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pivotGridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider1).EndInit();
            ResumeLayout(false);
        }
        DevExpress.XtraEditors.PanelControl panelControl1;
        DevExpress.XtraLayout.LayoutControl layoutControl1;
        DevExpress.XtraEditors.SimpleButton simpleButton1;
        DevExpress.XtraEditors.ComboBoxEdit cboGroup;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        DevExpress.XtraEditors.PanelControl panelControl2;
        DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        DevExpress.XtraPivotGrid.PivotGridField Group;
        DevExpress.XtraPivotGrid.PivotGridField ReceiveFee;
        DevExpress.XtraPivotGrid.PivotGridField ReturnFee;
        DevExpress.XtraPivotGrid.PivotGridField Bal;
        DevExpress.XtraPivotGrid.PivotGridField Item;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraEditors.ComboBoxEdit cboItem;
        private DevExpress.XtraEditors.TextEdit txtCostPeriod;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraPivotGrid.PivotGridField Org;
    }
}
