/*
 * Builds a docked search screen for system log entries, with filter boxes for type, operator,
 * description and a start/end date pair above a paged grid. The constructor wraps the grid in
 * XtraGrid2, fills in default dates, and subscribes EventPaging before the first Reload. Each page
 * fetch then runs GetDataSource, which turns the trimmed inputs into a SysLogModel filter and
 * sends it, with the grid's QueryParameters, to the log service. Double-clicking a single selected
 * row opens its detail dialog.
 */
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model.SystemSetting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CYLEREL.UI.Components;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
using DevExpress.XtraLayout;
using DevExpress.Utils;

namespace DRAVOLIA.Fee.SystemSetting.FormsAndControls
{
    public class SysLogManagement : UserControlWithCallBack
    {
        /// <summary>
        /// The service is resolved from ServiceFactory on the first Value access, which is the
        /// first data fetch, not when the control is constructed.
        /// </summary>
        private readonly Lazy<ISysLogBusiness> sysLogBusiness =
   new Lazy<ISysLogBusiness>(() => ServiceFactory.GetService<ISysLogBusiness>());

        XtraGrid2 grid;

        private IContainer components;
        private PanelControl panel1;
        private LayoutControl layoutControl1;
        private SimpleButton btn_search;
        private TextEdit txtOperator;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private PanelControl panel2;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn3;
        private GridColumn gridColumn2;
        private GridColumn gridColumn1;
        private TextEdit txtType;
        private LayoutControlItem layoutControlItem3;
        private GridColumn gridColumn4;
        private DateEdit dateEdit_start;
        private LayoutControlItem layoutControlItem4;
        private DateEdit dateEdit_end;
        private LayoutControlItem layoutControlItem5;
        private TextEdit txtDes;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem3;

        public SysLogManagement()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            grid = new XtraGrid2(gridControl1);
            // Runs before Reload, so the first query is already limited to yesterday through
            // today.
            defaultTime();
            grid.EventPaging += EventPaging;
            grid.Reload();
        }

        private void defaultTime()
        {
            // The "yyyy/M/d" format drops leading zeros, so the fifth of March shows as ".../3/5",
            // and start is one calendar day before end.
            dateEdit_start.Text = DateTime.Now.AddDays(-1d).ToString("yyyy/M/d");
            dateEdit_end.Text = DateTime.Now.ToString("yyyy/M/d");
        }

        private void EventPaging()
        {
            var data = GetDataSource();
            grid.Paging(data);
        }

        private DataGrid<SysLogModel> GetDataSource()
        {
            SysLogModel model = new SysLogModel();
            model.Operator = txtOperator.Text.Trim();
            model.OperationType = txtType.Text.Trim();
            model.Description = txtDes.Text.Trim();
            // A blank date box leaves that bound at the model's default, so the range stays open
            // on that side.
            if (!string.IsNullOrWhiteSpace(dateEdit_start.Text.Trim()))
            {
                model.startTime = dateEdit_start.Text.Trim();
            }
            if (!string.IsNullOrWhiteSpace(dateEdit_end.Text.Trim()))
            {
                model.endTime = dateEdit_end.Text.Trim();
            }
            // grid.QueryParameters carries the grid's paging state along with the filter.
            return sysLogBusiness.Value.GetDataSource(model, grid.QueryParameters);
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            grid.Reload(true);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var selectRows = grid.GetSelectedRows<SysLogModel>(gridView1);
            // Zero or several selected rows only show a prompt, and no dialog opens.
            if (selectRows.Count != 1)
            {
                XtraMessage.Show("请选中一个查看详情！");
            }
            else
            {
                new ShowDetails(selectRows[0].ID).ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this guard skips it when it
            // is null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each grid column's FieldName must match a SysLogModel property name, for example
        /// operateTime, or that column stays empty.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new PanelControl();
            layoutControl1 = new LayoutControl();
            txtDes = new TextEdit();
            dateEdit_end = new DateEdit();
            dateEdit_start = new DateEdit();
            txtType = new TextEdit();
            btn_search = new SimpleButton();
            txtOperator = new TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            emptySpaceItem3 = new EmptySpaceItem();
            panel2 = new PanelControl();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn1 = new GridColumn();
            ((ISupportInitialize)panel1).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)txtDes.Properties).BeginInit();
            ((ISupportInitialize)dateEdit_end.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateEdit_end.Properties).BeginInit();
            ((ISupportInitialize)dateEdit_start.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateEdit_start.Properties).BeginInit();
            ((ISupportInitialize)txtType.Properties).BeginInit();
            ((ISupportInitialize)txtOperator.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)panel2).BeginInit();
            panel2.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            this.SuspendLayout();
            // panel1
            panel1.Controls.Add(layoutControl1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(760, 70);
            panel1.TabIndex = 0;
            // layoutControl1
            layoutControl1.Controls.Add(txtDes);
            layoutControl1.Controls.Add(dateEdit_end);
            layoutControl1.Controls.Add(dateEdit_start);
            layoutControl1.Controls.Add(txtType);
            layoutControl1.Controls.Add(btn_search);
            layoutControl1.Controls.Add(txtOperator);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(2, 2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(122, 312, 250, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(756, 66);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // txtDes
            txtDes.Location = new Point(484, 15);
            txtDes.MaximumSize = new Size(180, 0);
            txtDes.Name = "txtDes";
            txtDes.Size = new Size(169, 20);
            txtDes.StyleController = layoutControl1;
            txtDes.TabIndex = 6;
            // dateEdit_end
            dateEdit_end.EditValue = null;
            dateEdit_end.Location = new Point(236, 47);
            dateEdit_end.MaximumSize = new Size(120, 0);
            dateEdit_end.Name = "dateEdit_end";
            dateEdit_end.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEdit_end.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEdit_end.Size = new Size(120, 20);
            dateEdit_end.StyleController = layoutControl1;
            dateEdit_end.TabIndex = 5;
            // dateEdit_start
            dateEdit_start.EditValue = null;
            dateEdit_start.Location = new Point(103, 47);
            dateEdit_start.MaximumSize = new Size(120, 0);
            dateEdit_start.Name = "dateEdit_start";
            dateEdit_start.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEdit_start.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEdit_start.Size = new Size(120, 20);
            dateEdit_start.StyleController = layoutControl1;
            dateEdit_start.TabIndex = 4;
            // txtType
            txtType.Location = new Point(103, 15);
            txtType.MaximumSize = new Size(120, 0);
            txtType.Name = "txtType";
            txtType.Size = new Size(120, 20);
            txtType.StyleController = layoutControl1;
            txtType.TabIndex = 0;
            // btn_search
            btn_search.Location = new Point(683, 15);
            btn_search.MaximumSize = new Size(50, 0);
            btn_search.Name = "btn_search";
            btn_search.Size = new Size(41, 22);
            btn_search.StyleController = layoutControl1;
            btn_search.TabIndex = 2;
            btn_search.Text = "查询";
            btn_search.Click += new EventHandler(btn_search_Click);
            // txtOperator
            txtOperator.Location = new Point(293, 15);
            txtOperator.MaximumSize = new Size(120, 0);
            txtOperator.Name = "txtOperator";
            txtOperator.Size = new Size(120, 20);
            txtOperator.StyleController = layoutControl1;
            txtOperator.TabIndex = 1;
            // layoutControlGroup1
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem3,
                layoutControlItem6,
                layoutControlItem4,
                layoutControlItem5,
                emptySpaceItem3,
                layoutControlItem2});
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(739, 77);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // layoutControlItem1
            layoutControlItem1.Control = txtOperator;
            layoutControlItem1.CustomizationFormText = "操作人：";
            layoutControlItem1.Location = new Point(225, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 5);
            layoutControlItem1.Size = new Size(203, 42);
            layoutControlItem1.Text = "操作人：";
            layoutControlItem1.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem1.TextSize = new Size(48, 14);
            layoutControlItem1.TextToControlDistance = 5;
            // layoutControlItem2
            layoutControlItem2.Control = btn_search;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new Point(668, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 5);
            layoutControlItem2.Size = new Size(71, 42);
            layoutControlItem2.Text = "layoutControlItem2";
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // layoutControlItem3
            layoutControlItem3.Control = txtType;
            layoutControlItem3.CustomizationFormText = "类型：";
            layoutControlItem3.Location = new Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 2, 15, 5);
            layoutControlItem3.Size = new Size(225, 42);
            layoutControlItem3.Text = "      类型：";
            layoutControlItem3.TextSize = new Size(60, 14);
            // layoutControlItem6
            layoutControlItem6.Control = txtDes;
            layoutControlItem6.CustomizationFormText = "描述：";
            layoutControlItem6.Location = new Point(428, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 5);
            layoutControlItem6.Size = new Size(240, 42);
            layoutControlItem6.Text = "描述：";
            layoutControlItem6.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem6.TextSize = new Size(36, 14);
            layoutControlItem6.TextToControlDistance = 5;
            // layoutControlItem4
            layoutControlItem4.Control = dateEdit_start;
            layoutControlItem4.CustomizationFormText = "操作时段：";
            layoutControlItem4.Location = new Point(0, 42);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 2, 5, 10);
            layoutControlItem4.Size = new Size(225, 35);
            layoutControlItem4.Text = "操作时段：";
            layoutControlItem4.TextSize = new Size(60, 14);
            // layoutControlItem5
            layoutControlItem5.Control = dateEdit_end;
            layoutControlItem5.CustomizationFormText = "-";
            layoutControlItem5.Location = new Point(225, 42);
            layoutControlItem5.MinSize = new Size(76, 35);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 15, 5, 10);
            layoutControlItem5.Size = new Size(157, 35);
            layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem5.Text = "-";
            layoutControlItem5.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem5.TextSize = new Size(4, 14);
            layoutControlItem5.TextToControlDistance = 5;
            // emptySpaceItem3
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new Point(382, 42);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(357, 35);
            emptySpaceItem3.Text = "emptySpaceItem3";
            emptySpaceItem3.TextSize = new Size(0, 0);
            // panel2
            panel2.Controls.Add(gridControl1);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 70);
            panel2.Name = "panel2";
            panel2.Size = new Size(760, 357);
            panel2.TabIndex = 1;
            // gridControl1
            gridControl1.Cursor = Cursors.Default;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(2, 2);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(756, 353);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });
            // gridView1
            gridView1.Columns.AddRange(new GridColumn[] {
                gridColumn2,
                gridColumn3,
                gridColumn4,
                gridColumn1});
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
            // gridColumn2
            gridColumn2.Caption = "类型";
            gridColumn2.FieldName = "OperationType";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 0;
            gridColumn2.Width = 100;
            // gridColumn3
            gridColumn3.Caption = "操作人";
            gridColumn3.FieldName = "Operator";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 1;
            gridColumn3.Width = 100;
            // gridColumn4
            gridColumn4.Caption = "操作时间";
            gridColumn4.FieldName = "operateTime";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 2;
            gridColumn4.Width = 100;
            // gridColumn1
            gridColumn1.Caption = "描述";
            gridColumn1.FieldName = "Description";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 3;
            gridColumn1.Width = 404;
            // SysLogManagement
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(panel2);
            this.Controls.Add(panel1);
            this.Name = "SysLogManagement";
            ((ISupportInitialize)panel1).EndInit();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)txtDes.Properties).EndInit();
            ((ISupportInitialize)dateEdit_end.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEdit_end.Properties).EndInit();
            ((ISupportInitialize)dateEdit_start.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEdit_start.Properties).EndInit();
            ((ISupportInitialize)txtType.Properties).EndInit();
            ((ISupportInitialize)txtOperator.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)panel2).EndInit();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
