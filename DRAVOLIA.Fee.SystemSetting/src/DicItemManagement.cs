/*
 * Shows dictionary items in a paged grid, filtered by the key and name text boxes and the
 * dictionary lookup, and opens an add, edit or read-only details form for one selected row. Each
 * page request from the XtraGrid2 wrapper goes through EventPaging, which builds a SysDicItem
 * filter from the controls via BindDataSource, sends it with the wrapper's QueryParameters to the
 * item service, and hands the result to grid.Paging. After the Load handlers run, OnLoad fills the
 * dictionary lookup through BindCbListAction on the UI thread. The grid wrapper, the two lazily
 * resolved services and BindCbListAction are shared by every handler, so the constructor's order
 * of assignments matters.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Util;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model.SystemSetting;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared;
using Winforms.Plugins.Shared.Classes;

#endregion

namespace DRAVOLIA.Fee.SystemSetting
{
    /// <summary>
    /// Admin screen for dictionary items. The grid is filtered by parent dictionary, key and name,
    /// and is paged through XtraGrid2.
    /// </summary>
    public class DicItemManagement : UserControlWithCallBack
    {
        /// <summary>
        /// Both services are resolved on first use of Value. The item service serves paging, lookup
        /// by id and delete, and the dictionary service only fills the lookup.
        /// </summary>
        private Lazy<ISysDicItemBusiness> _SysDicItemBusiness = ServiceFactory.GetLazyService<ISysDicItemBusiness>();
        private Lazy<ISysDicBusiness> _SysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
        #region  Grid

        /// <summary>
        /// Holds the paging state for gridControl1. In the code shown, rows reach the grid only
        /// through grid.Paging in EventPaging.
        /// </summary>
        XtraGrid2 grid;  

   

        #endregion

        public DicItemManagement()
        {
            // This must be assigned before anything can raise Load, because OnLoad invokes
            // BindCbListAction without a null check.
            BindCbListAction = BindCbList;
            // Operators are registered before InitializeComponent, so these toolbar entries exist
            // even before the designer controls are built.
            InitOperations();
            InitializeComponent();
            // With RowSelect, several rows can be selected at once. That is why the edit and
            // details handlers check that exactly one id was collected.
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;

            // The wrapper needs gridControl1, so it can only be created after InitializeComponent.
            // Its EventPaging handler pulls each page through BindDataSource.
            grid = new XtraGrid2(gridControl1);
            grid.EventPaging += EventPaging;
         
            Load += DicItemManagement_Load;

         
            // Fills whatever container hosts the control. The designer Size of 832x493 only
            // applies until the control is docked.
            Dock = DockStyle.Fill;
            
        }
        

        private void DicItemManagement_Load(object sender, EventArgs e)
        {
            grid.Reload();
        }
        /// <summary>
        /// Runs for each page request and replaces the grid's page with a fresh query built from
        /// the current filter controls.
        /// </summary>
        private void EventPaging()
        {
            var dg = this.BindDataSource();
            grid.Paging(dg);
        }
         /// <summary>
        /// 绑定数据源
        /// </summary>
        private DataGrid<SysDicItemModel> BindDataSource()
        {
            // Key and Name are copied as typed, and an empty box gives an empty string. The
            // designer caps each box at 50 characters.
            var dicItem = new SysDicItem()
            {
                Key = tb_Key.Text,
                Name = tb_Name.Text
            };
            // Guid.Empty is the value of the blank first combo entry and means "all dictionaries".
            // In that case, and when nothing is selected, DicId is left unset.
            var dicId = cb_DicName.EditValue;
            // EditValue holds the lookup's Value member, a Guid. For example, choosing the blank
            // entry yields Guid.Empty and leaves DicId unset, while choosing a dictionary sets
            // DicId to that dictionary's ID.
            if (dicId != null && (Guid)dicId != Guid.Empty)
            {
                dicItem.DicId = (Guid)dicId;
            }
            // The wrapper's current QueryParameters are sent with the filter, so the service gets
            // both the criteria and the paging state in one call.
            return this._SysDicItemBusiness.Value.GetDataSource(dicItem, grid.QueryParameters);
        }

       
        /// <summary>
        /// The base class raises Load first, so grid.Reload in DicItemManagement_Load runs before
        /// the dictionary combo is filled. That first query therefore sees cb_DicName with no value
        /// and is not filtered by dictionary.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ThreadUtils.Invoke(new ThreadStart(BindCbListAction.Invoke));
        }
        private void InitOperations()
         {
             // Only Add and Edit are registered here, with SortIndex 0 and 1, and each Click
             // handler takes ItemClickEventArgs.
             this.Operators.Add(new Operator()
             {
                 Name = "新增",
                 Key = "Add",
                 Icon = OperationIcon.Add,
                 SortIndex = 0,
                 Click = Add_Click,
             });
             this.Operators.Add(new Operator()
             {
                 Name = "编辑",
                 Key = "Edit",
                 Icon = OperationIcon.Edit,
                 SortIndex = 1,
                 Click = Edit_Click,
             });
            
            
         }
        /// <summary>
        /// 新增字典项
        /// </summary>
        private void Add_Click(object sender, ItemClickEventArgs e)
        {
            // Constructed without an item, the form is in add mode. The grid reloads only on
            // DialogResult.OK, so a cancelled dialog leaves the current page as it was.
            var form = new FormsAndControls.DicItemManagement_Add();
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                grid.Reload();
            }
        }

        /// <summary>
        /// 编辑字典项
        /// </summary>
        private void Edit_Click(object sender, ItemClickEventArgs e)
        {
            // This reads every selected row's ID column, so multi-select (RowSelect) can yield
            // several ids. Edit and details both require exactly one.
            List<Guid> ids = GetCheckBox_grid(gridView1);
            // For example, with no rows or two rows selected, the message is shown and nothing
            // opens.
            if (ids.Count != 1)
            {

                XtraMessage.Show("请选择一行进行编辑!");
                return;
            }

            var Id = ids[0];
            
            // When no DTO comes back for the id, nothing opens and no message is shown.
            var item = this._SysDicItemBusiness.Value.GetDtoById(Id);
            if (item != null)
            {
                var form = new FormsAndControls.DicItemManagement_Add(item);
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    grid.Reload();
                }
            }
        }
        /// <summary>
        /// 删除字典项
        /// </summary>
        private void Delete_Click(object sender, ItemClickEventArgs e)
        {
            // Delete takes its ids from the paging wrapper rather than from GetCheckBox_grid.
            // After the user confirms, all selected ids go to the business layer in one call, and
            // the grid reloads from the server.
            var selectIds = grid.GetSelectedRows<Guid>(gridView1);
            // An empty selection shows a message and returns before the confirmation prompt.
            if (selectIds.Count == 0)
            {
                XtraMessage.Show("请选择行进行删除!");
                return;
            }
            // Answering No changes nothing. If Delete throws, the success message and the reload
            // are both skipped.
            if (XtraMessageBox.Show("确定删除选中的行?", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this._SysDicItemBusiness.Value.Delete(selectIds);
                XtraMessage.Show("删除成功!");
                grid.Reload();
            }

        }




        private void btn_Select_Click(object sender, EventArgs e)
        {

            // Passing true to Reload is the same call the query button makes, unlike the plain
            // Reload used after add, edit or delete.
            grid.Reload(true);

        }
        /// <summary>
        /// 获取对应列的grid的checkbox的值
        /// </summary>
        private List<Guid> GetCheckBox_grid(GridView gridView)
        {
            var selectrows = grid.GetSelectedRows<Object>(gridView);
            var selectCells = gridView1.GetSelectedCells();
            List<Guid> result = new List<Guid>();
            // Row handles come from the view itself, and each one is read through the hidden "ID"
            // column (gridColumn1). For example, if rows 0 and 3 are selected, the result holds
            // two Guids in the order the handles are returned.
            int[] selectRows = gridView.GetSelectedRows();
            if (result != null)
            {
                foreach (var v in selectRows)
                {
                    // This requires every selected row to have a non-null ID. A null ID throws
                    // NullReferenceException, and a value that is not a Guid throws
                    // FormatException.
                    result.Add(Guid.Parse(gridView.GetRowCellValue(v, "ID").ToString()));
                }
            }
            return result;
        }

        /// <summary>
        /// button1 is the designer's 查询 (query) button, so this handler runs the filtered reload.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.grid.Reload(true);
        }

        #region 字典下拉框绑定

        /// <summary>
        /// Assigned in the constructor and invoked from OnLoad, so the lookup is filled exactly
        /// once per load of the control.
        /// </summary>
        private Action BindCbListAction;
      

        /// <summary>
        /// 绑定字典的数据源
        /// </summary>
        private void BindCbList()
        {
            // The body is marshalled onto the UI thread because BindCbList is started through
            // ThreadUtils.Invoke, and it touches cb_DicName. The service query therefore also runs
            // on the UI thread.
            this.Invoke((Action)(() =>
            {
                // Dictionaries appear in the lookup in the order the service returns them.
                var dicListResult = _SysDicBusiness.Value.AllNotDeleted().ToList();
                var comboListResult = new List<NameValue<Guid?>>();
                // A blank entry with Value Guid.Empty is placed first. It becomes the default
                // selection and is what BindDataSource reads as "no dictionary filter".
                comboListResult.Insert(0, new NameValue<Guid?>
                {
                    Name = "",
                    Value = Guid.Empty
                });
                if (dicListResult != null)
                {
                    foreach (var item in dicListResult)
                    {
                        // For example, two dictionaries A and B give three entries: the blank
                        // entry, A, then B.
                        comboListResult.Add(new NameValue<Guid?>() { Name = item.Name, Value = item.ID });
                    }
                }
                // The designer sets ValueMember to "Value" and DisplayMember to "Name". The lookup
                // therefore shows names, while EditValue carries the Guid that BindDataSource
                // reads.
                this.cb_DicName.Properties.DataSource = comboListResult;
                // Selecting the first entry resets the filter to all dictionaries whenever the
                // list is rebound.
                this.cb_DicName.EditValue = comboListResult.First().Value;
            }));
        }


        /// <summary>
        /// For type 0 this returns one blank SysDic with ID Guid.Empty. For any other type it
        /// returns an empty list.
        /// </summary>
        private List<SysDic> GenerationList(int type)
        {
            List<SysDic> list = new List<SysDic>();
            if (type == 0)
            {
                list.Add(new SysDic() { 
                ID=Guid.Empty,
                Name=""
                });
            }
            return list;
        }
        #endregion
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click follows the same single-selection rule as Edit and uses the same id
            // collection.
            var ids = GetCheckBox_grid(gridView1);
            if (ids.Count != 1)
            {

                XtraMessage.Show("请选择一行查看详情!");
                return;
            }
            var Id = ids[0];
            // A null DTO opens nothing, and no message is shown.
            var item = this._SysDicItemBusiness.Value.GetDtoById(Id);
            if (item != null)
            {
                // The extra argument 1 opens the same add/edit form for viewing details. Its
                // DialogResult is ignored, so the grid is not reloaded afterwards.
                var form = new FormsAndControls.DicItemManagement_Add(item, 1);
                 form.ShowDialog();
               
            }
        }

        #region 组件设计器生成的代码

        private IContainer components;
        private PanelControl groupBox1;
        private SimpleButton button1;
        private TextEdit tb_Name;
        private TextEdit tb_Key;
        private PanelControl panel1;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private CustomLookUpEdit cb_DicName;

        /// <summary>
        /// The components container is disposed only when it was created. The base Dispose still
        /// runs in every case, so child controls are disposed along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 50-pixel filter strip docked at the top and a grid panel docked to fill the
        /// rest. The ID column is not made visible, but GetCheckBox_grid reads it, so its FieldName
        /// must stay "ID".
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new PanelControl();
            this.layoutControl1 = new LayoutControl();
            this.button1 = new SimpleButton();
            this.tb_Name = new TextEdit();
            this.tb_Key = new TextEdit();
            this.cb_DicName = new CustomLookUpEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.panel1 = new PanelControl();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            ((ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.tb_Name.Properties)).BeginInit();
            ((ISupportInitialize)(this.tb_Key.Properties)).BeginInit();
            ((ISupportInitialize)(this.cb_DicName.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.layoutControl1);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(832, 50);
            this.groupBox1.TabIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.button1);
            this.layoutControl1.Controls.Add(this.tb_Name);
            this.layoutControl1.Controls.Add(this.tb_Key);
            this.layoutControl1.Controls.Add(this.cb_DicName);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(828, 46);
            this.layoutControl1.TabIndex = 16;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // button1
            // 
            this.button1.Location = new Point(677, 15);
            this.button1.MaximumSize = new Size(50, 0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(50, 22);
            this.button1.StyleController = this.layoutControl1;
            this.button1.TabIndex = 13;
            this.button1.Text = "查询";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // tb_Name
            // 
            this.tb_Name.Location = new Point(527, 15);
            this.tb_Name.MaximumSize = new Size(120, 0);
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.Properties.MaxLength = 50;
            this.tb_Name.Size = new Size(120, 20);
            this.tb_Name.StyleController = this.layoutControl1;
            this.tb_Name.TabIndex = 11;
            // 
            // tb_Key
            // 
            this.tb_Key.Location = new Point(302, 15);
            this.tb_Key.MaximumSize = new Size(120, 0);
            this.tb_Key.Name = "tb_Key";
            this.tb_Key.Properties.MaxLength = 50;
            this.tb_Key.Size = new Size(120, 20);
            this.tb_Key.StyleController = this.layoutControl1;
            this.tb_Key.TabIndex = 10;
            // 
            // cb_DicName
            // 
            this.cb_DicName.Location = new Point(115, 15);
            this.cb_DicName.MaximumSize = new Size(120, 0);
            this.cb_DicName.Name = "cb_DicName";
            this.cb_DicName.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cb_DicName.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Name", "Name", 20, FormatType.None, "", true, HorzAlignment.Near)});
            this.cb_DicName.Properties.DisplayMember = "Name";
            this.cb_DicName.Properties.ImmediatePopup = true;
            this.cb_DicName.Properties.NullText = "";
            this.cb_DicName.Properties.PopupSizeable = false;
            this.cb_DicName.Properties.ShowFooter = false;
            this.cb_DicName.Properties.ShowHeader = false;
            this.cb_DicName.Properties.TextEditStyle = TextEditStyles.Standard;
            this.cb_DicName.Properties.ValueMember = "Value";
            this.cb_DicName.SelectedIndex = -1;
            this.cb_DicName.Size = new Size(120, 20);
            this.cb_DicName.StyleController = this.layoutControl1;
            this.cb_DicName.TabIndex = 12;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(811, 52);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.button1;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(662, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            this.layoutControlItem4.Size = new Size(149, 52);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tb_Key;
            this.layoutControlItem1.CustomizationFormText = "Key:";
            this.layoutControlItem1.Location = new Point(250, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            this.layoutControlItem1.Size = new Size(187, 52);
            this.layoutControlItem1.Text = "编码：";
            this.layoutControlItem1.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new Size(32, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tb_Name;
            this.layoutControlItem2.CustomizationFormText = "字典项名称：";
            this.layoutControlItem2.Location = new Point(437, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            this.layoutControlItem2.Size = new Size(225, 52);
            this.layoutControlItem2.Text = "字典项名称：";
            this.layoutControlItem2.TextSize = new Size(72, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cb_DicName;
            this.layoutControlItem3.CustomizationFormText = "字典名称：";
            this.layoutControlItem3.Location = new Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 15, 15, 15);
            this.layoutControlItem3.Size = new Size(250, 52);
            this.layoutControlItem3.Text = "字典名称：";
            this.layoutControlItem3.TextSize = new Size(72, 14);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridControl1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(832, 443);
            this.panel1.TabIndex = 5;
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = Cursors.Default;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(828, 439);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.gridView1.FocusRectStyle = DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "字典名称";
            this.gridColumn2.FieldName = "SysDicName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "编码";
            this.gridColumn3.FieldName = "Key";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "字典项名称";
            this.gridColumn4.FieldName = "Name";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "字典项说明";
            this.gridColumn5.FieldName = "Description";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "是否启用";
            this.gridColumn6.FieldName = "IsUsing";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // DicItemManagement
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Name = "DicItemManagement";
            this.Size = new Size(832, 493);
            ((ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.tb_Name.Properties)).EndInit();
            ((ISupportInitialize)(this.tb_Key.Properties)).EndInit();
            ((ISupportInitialize)(this.cb_DicName.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
