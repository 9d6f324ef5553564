/*
 * Shows a deposit summary pivot report for one village, one cost period and a chosen set of
 * deposit items. On Load, BindLists fills the village lookup and preselects every deposit item.
 * The query button, or Enter, validates the period and starts backgroundWorker1. Its DoWork reads
 * the editors through Invoke, asks the summary service for rows, and binds them to the pivot grid
 * on the UI thread. The toolbar gains a hand calculation, allowed only for the village's current
 * period, and an Excel export of the grid. dc_ItemsIds and txt_Isearch carry the item choice and
 * search text between the search dialog and later queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Report.FormsAndControls.PaySummary;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared;
using Winforms.Plugins.Shared.Classes;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using System.Text.RegularExpressions;


namespace DRAVOLIA.Fee.Report.FormsAndControls.ForegiftSummary
{
    public class VillageForegiftSummary : UserControlWithCallBack
    {
        /// <summary>
        /// Last search text returned by the item dialog; it is null until the dialog first reports
        /// a choice, and it is handed back to each new SearchDialog.
        /// </summary>
        private string txt_Isearch;
        // 当前用户控件需要操作的所有Popup控件集合
        private PopupBaseEdit[] popupList;

        /// <summary>
        /// InitializeComponent has to run first, because InitValidationMode and popupList both
        /// refer to editors that exist only after it.
        /// </summary>
        public VillageForegiftSummary()
        {
            InitializeComponent();

            InitValidationMode();

            Dock = DockStyle.Fill;

            // Only these two editors are checked for open popups when Enter is pressed in
            // ProcessCmdKey.
            popupList = new PopupBaseEdit[] { cboItem, cboVillage };

            #region 添加手动计算菜单

            // The hand calculation goes through period validation, village selection, a
            // confirmation box and the current-period check in that order; any failure ends with a
            // message and no call to CalculateByHand.
            Operators.Add(new Operator()
            {
                Name = "手动计算",
                Key = "Costing",
                Icon = OperationIcon.Get("Costing"),
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    // The same period rule as the query button applies here, so a hand calculation
                    // always gets a yyyyMM period.
                    if (!dxValidationProvider1.Validate())
                    {
                        XtraMessageBox.Show("请输入正确的费用期间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    var strCostPeriod = txtCostPeriod.Text;
                    // SelectedItem is null when no village is selected, so the action stops with a
                    // message in that case.
                    var pair = cboVillage.SelectedItem as DicItem;
                    if (pair == null)
                    {
                        XtraMessageBox.Show("请选择社区！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The ID is read through .Value, so the selected village item is expected to
                    // carry an ID.
                    var villageId = pair.ID.Value;
                    
                    if (XtraMessageBox.Show(String.Format("确定对【{0}】-【{1}】进行手动计算？", pair.Name, strCostPeriod), "提示",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        // FirstOrDefault on a bool yields false when no period row matches, so a
                        // village/period pair with no record is also refused as not current.
                        if (villageCostPeriodBusiness.Value.AllNotDeleted().Where(x => x.VillageID == villageId && x.CostPeriod == strCostPeriod).Select(x => x.IsCurrentPeriod).FirstOrDefault() == false)
                        {
                            XtraMessageBox.Show("只能重算当期数据！");
                            return;
                        }
                        // The boolean result only picks the message; the grid is not reloaded, so
                        // new figures appear only after the next query.
                        if (foregiftVillageSummaryBusiness.Value.CalculateByHand(villageId, strCostPeriod))
                            XtraMessageBox.Show("计算成功！");
                        else
                            XtraMessageBox.Show("计算失败！");
                        return;
                    }
                }
            });
            #endregion

            #region 添加Excel附加项

            // The export writes whatever the pivot grid currently shows, so an export before any
            // query produces an empty grid layout.
            Operators.Add(new Operator()
            {
                Name = "导出",
                Key = "Export",
                Icon = OperationIcon.ExcelExport,
                SortIndex = 1,
                Click = (sender, e) =>
                {
                    var saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Title = "导出Excel";
                    saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
                    if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        var options = new XlsExportOptions();
                        // The grid is exported to the .xls path chosen in the dialog.
                        this.pivotGridControl1.ExportToXls(saveFileDialog.FileName);
                        XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                }
            });

            #endregion

            // Lists are bound on Load rather than in the constructor, so the service calls happen
            // only when the control loads.
            Load += VillageForegiftSummary_Load;
        }

        public void VillageForegiftSummary_Load(object sender, EventArgs e)
        {
            this.BindLists();
        }

        /// <summary>
        /// Each service is resolved on the first .Value access rather than when the control is
        /// constructed; this field uses GetLazyService, and the others wrap GetService in a Lazy.
        /// </summary>
        private readonly Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness =ServiceFactory.GetLazyService<IForegiftInfoBusiness>();

        private readonly Lazy<IManageMentChargeSummaryBusiness> manageMentChargeSummaryBusiness =
            new Lazy<IManageMentChargeSummaryBusiness>(ServiceFactory.GetService<IManageMentChargeSummaryBusiness>);
        private readonly Lazy<IVillageCostPeriodBusiness> villageCostPeriodBusiness =
            new Lazy<IVillageCostPeriodBusiness>(ServiceFactory.GetService<IVillageCostPeriodBusiness>);
        private readonly Lazy<IForegiftVillageSummaryBusiness> foregiftVillageSummaryBusiness =
            new Lazy<IForegiftVillageSummaryBusiness>(ServiceFactory.GetService<IForegiftVillageSummaryBusiness>);

        /// <summary>
        /// Current item selection, replaced by BindLists and item_EventChoose and read on the
        /// worker thread by GetDataSource; an empty list makes queries stop with a message.
        /// </summary>
        private List<Guid> dc_ItemsIds = new List<Guid>();

        #region 查询绑定信息
        /// <summary>
        /// 绑定查询条件所涉及到的信息
        /// </summary>
        private void BindLists()
        {
            // The lookup's ValueMember is ID, so setting EditValue to the first village's ID
            // selects that row.
            var listVillage = _foregiftInfoBusiness.Value.BindListVillage().ToList();
            // The first village is preselected only when the list is non-empty; otherwise the
            // editor stays blank.
            if (listVillage.Count > 0)
            {
                cboVillage.Properties.DataSource = listVillage;
                cboVillage.EditValue = listVillage.First().ID;
            }

            // For example, items named A and B give dc_ItemsIds with two IDs and the box text
            // "A等".
            var listItem = _foregiftInfoBusiness.Value.BindListItemForegift().ToList();
            // By default every deposit item is selected, so the first query covers all items until
            // the user narrows the choice.
            dc_ItemsIds = listItem.Select(x => x.ID.Value).ToList();
            // The "等" suffix is shown only when more than one item exists, and the box stays
            // blank when there are none.
            cboItem.Text = listItem.Count > 0 ? listItem.First().Name + (listItem.Count > 1 ? "等" : "") : "";
        }

        #endregion

        #region 加载数据渲染界面
        /// <summary>
        /// DoWork runs off the UI thread; an exception thrown in LoadDatas is not caught here and
        /// reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            this.LoadDatas();
            Logger.Info("报表展示返回数据结束");
        }

        /// <summary>
        /// Fetches the rows and then binds them, logging before and after each stage.
        /// </summary>
        private void LoadDatas()
        {
            Logger.Info("开始请求服务器押金汇总表-管理处数据");
            var list = this.GetDataSource();
            Logger.Info("服务器返回押金汇总表-管理处数据结束");
            Logger.Info("客户端展示押金汇总表-管理处数据开始");
            // This runs on the background worker thread, so the grid's DataSource is assigned
            // through Invoke on the UI thread; a null result from GetDataSource clears the grid.
            this.Invoke(new Action(() => this.pivotGridControl1.DataSource = list));
        }
        #endregion

        /// <summary>
        /// 得到所要加载的数据
        /// </summary>
        /// <returns></returns>
        private List<VillagForegiftSummary> GetDataSource()
        {
            // GetDataSource is called from DoWork, so the editors are read and the message boxes
            // are shown through Invoke on the UI thread.
            string strCostPeriod = null;
            DicItem village = null;
            this.Invoke(new Action(() =>
            {
                strCostPeriod = txtCostPeriod.Text;
                village = cboVillage.SelectedItem as DicItem;
            }));
            // This rejects only a blank period and does not repeat the yyyyMM rule, which the
            // click handler has already checked.
            if (string.IsNullOrWhiteSpace(strCostPeriod))
            {
                ShowInfo("请先输入费用期间！");
                return null;
            }

            if (village == null)
            {
                ShowInfo("请选择社区！");
                return null;
            }
            var villageId = village.ID.Value;
            // A null list is replaced by an empty one, so the count check below reports that no
            // items are chosen instead of throwing.
            if (dc_ItemsIds == null)
            {
                dc_ItemsIds = new List<Guid>();
            }
            // An empty selection returns null rather than querying, so the service is never asked
            // for a report with no items.
            if (dc_ItemsIds.Count == 0)
            {
                ShowInfo("请选择需要统计的收费项目！");
                return null;
            }
         // The rows must expose VillageName, ItemName, ReceiveForegiftFee, ReturnForegiftFee and
         // Balance, since the pivot fields bind by those FieldNames.
         return foregiftVillageSummaryBusiness.Value.GetReportData(villageId, strCostPeriod, dc_ItemsIds);
        }

        /// <summary>
        /// Invoke is synchronous, so the worker thread waits until the user closes the box, and
        /// GetDataSource then returns null.
        /// </summary>
        private void ShowInfo(string message)
        {
            this.Invoke(new Action(() => XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information)));
        }

        /// <summary>
        /// This runs after DoWork finishes and only reports failures; on success the grid was
        /// already bound inside LoadDatas.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                XtraMessageBox.Show("查询失败：" + e.Error.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validate checks every editor registered with dxValidationProvider1, which here is only
        /// txtCostPeriod with CustomValidationRule.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (!dxValidationProvider1.Validate())
            {
                XtraMessageBox.Show("请输入正确的费用期间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // BackgroundWorker throws if RunWorkerAsync is called while it is busy, so a second
            // query is refused with a message instead.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
            else
            {
                XtraMessageBox.Show("请等待一会~~", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Each click builds a new modal dialog and subscribes item_EventChoose to it, so the
        /// choice arrives through the event before ShowDialog returns.
        /// </summary>
        private void cboItem_Click(object sender, EventArgs e)
        {
            // The current selection and last search text are passed in so the dialog reopens with
            // the previous state.
            var db = new SearchDialog("Item_Foregift", dc_ItemsIds, txt_Isearch,null, true);
            db.EventChoose += new EventChoose(this.item_EventChoose);
            db.ShowDialog();
        }
        /// <summary>
        /// 绑定选择的项目Id
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="names"></param>
        void item_EventChoose(List<Guid> ids, List<string> names, string search)
        {
            // The "等" suffix marks that more than one item is chosen; the box shows only the first
            // name.
            string s = ids.Count > 1 ? "等" : "";
            // The dialog's list replaces the previous selection outright; an empty list makes the
            // next query stop with a message.
            dc_ItemsIds = ids;
            // With no names, FirstOrDefault gives null, and concatenating it with the suffix
            // leaves the box empty; names A, B and C with three IDs show "A等".
            cboItem.Text = names.FirstOrDefault() + s;
            // The text is stored so the next cboItem_Click reopens the dialog with the same
            // search.
            txt_Isearch = search;
        }

        /// <summary>
        /// Only caption text is changed; cell values and totals are untouched.
        /// </summary>
        private void pivotGridControl1_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            // Grand total captions arrive in English from the pivot grid and are swapped for the
            // Chinese label here.
            if (e.ValueType == PivotGridValueType.GrandTotal && e.DisplayText == "Grand Total")
            {
                e.DisplayText = "总合计";
            }
            // Only the first check also compares the text, so this replacement applies to every
            // Total caption whatever its group value.
            if (e.ValueType == PivotGridValueType.Total)
            {
                // Subtotal captions keep their group value and only the word "Total" is replaced,
                // e.g. "A Total" becomes "A 合计".
                e.DisplayText = e.DisplayText.Replace("Total", "合计");
            }
        }

        #region 输入验证
        /// <summary>
        /// The rule is attached once per control instance; Validate on the provider is what runs it
        /// later.
        /// </summary>
        private void InitValidationMode()
        {
            var rule = new CustomValidationRule();
            dxValidationProvider1.SetValidationRule(txtCostPeriod, rule);
        }

        /// <summary>
        /// Plugs the yyyyMM period check into the DevExpress validation provider and is used for
        /// both the query and the hand calculation.
        /// </summary>
        public class CustomValidationRule : ValidationRule
        {
            public override bool Validate(Control control, object value)
            {
                // Accepts only six digits in yyyyMM form: a year from 1000 to 2999 and a month 01
                // to 12. For example 202403 passes, while 202413 and 20243 fail.
                const string pattern = @"^[1-2]\d{3}(?:0[1-9]|1[0-2])$";
                // A null value is matched as a single space, which the pattern rejects, so an
                // empty editor fails validation instead of throwing.
                return Regex.IsMatch(value == null ? " " : value.ToString(), pattern);
            }
        }
        #endregion

        #region Enter_KeyUp事件
        /// <summary>
        /// Overrides command key processing so Enter can start a query from any focused editor on
        /// the control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter runs the query only when neither popup editor in popupList is open, so
            // pressing Enter to confirm a dropdown choice does not also start a search.
            if (keyData == Keys.Enter && pivotGridControl1 != null && popupList != null)
            {
                // 如果当前控件集合都不处于打开状态，则触发查询按钮
                if (popupList.Where(x => x.IsPopupOpen).Count() == 0)
                {
                    // The handler ignores sender and event args, so passing null is fine; it still
                    // runs period validation and the busy check.
                    simpleButton1_Click(null, null);
                }
            }

            // The key is still passed to the base handler, so Enter is not swallowed after
            // triggering the query.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
        #region 加载界面相关
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds a top panel with the village lookup, item box, period text and query button, and
        /// a filling panel with the pivot grid; village and item names form the row area, the three
        /// amounts form the data area.
        /// </summary>
        private void InitializeComponent()
        {
            panelControl1 = new PanelControl();
            layoutControl1 = new LayoutControl();
            simpleButton1 = new SimpleButton();
            cboVillage = new CustomLookUpEdit();
            cboItem = new ComboBoxEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            panelControl2 = new PanelControl();
            pivotGridControl1 = new PivotGridControl();
            VName = new PivotGridField();
            ForegiftItem = new PivotGridField();
            ReceiveFee = new PivotGridField();
            ReturnFee = new PivotGridField();
            Bal = new PivotGridField();
            backgroundWorker1 = new BackgroundWorker();
            txtCostPeriod = new TextEdit();
            dxValidationProvider1 = new DXValidationProvider();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cboVillage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCostPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dxValidationProvider1)).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(layoutControl1);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(878, 50);
            panelControl1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(simpleButton1);
            layoutControl1.Controls.Add(cboVillage);
            layoutControl1.Controls.Add(cboItem);
            layoutControl1.Controls.Add(txtCostPeriod);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(2, 2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(874, 46);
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
            simpleButton1.Click += simpleButton1_Click;
            // 
            // cboVillage
            // 
            cboVillage.Location = new System.Drawing.Point(103, 15);
            cboVillage.MaximumSize = new System.Drawing.Size(120, 0);
            cboVillage.Name = "cboVillage";
            cboVillage.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            cboVillage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboVillage.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            cboVillage.Properties.DisplayMember = "Name";
            cboVillage.Properties.NullText = "";
            cboVillage.Properties.PopupSizeable = false;
            cboVillage.Properties.ShowFooter = false;
            cboVillage.Properties.ShowHeader = false;
            cboVillage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cboVillage.Properties.UseDropDownRowsAsMaxCount = true;
            cboVillage.Properties.ValueMember = "ID";
            cboVillage.SelectedIndex = -1;
            cboVillage.Size = new System.Drawing.Size(120, 20);
            cboVillage.StyleController = layoutControl1;
            cboVillage.TabIndex = 4;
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
            cboItem.Click += cboItem_Click;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(857, 52);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = cboVillage;
            layoutControlItem1.CustomizationFormText = "社区名称：";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 15, 15, 15);
            layoutControlItem1.Size = new System.Drawing.Size(238, 52);
            layoutControlItem1.Text = "社区名称：";
            layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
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
            // layoutControlItem4
            // 
            layoutControlItem4.Control = simpleButton1;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(664, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            layoutControlItem4.Size = new System.Drawing.Size(193, 52);
            layoutControlItem4.Text = "layoutControlItem4";
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextToControlDistance = 0;
            layoutControlItem4.TextVisible = false;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(pivotGridControl1);
            panelControl2.Dock = DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(0, 50);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(878, 407);
            panelControl2.TabIndex = 1;
            // 
            // pivotGridControl1
            // 
            pivotGridControl1.Dock = DockStyle.Fill;
            pivotGridControl1.Fields.AddRange(new PivotGridField[] { VName, ForegiftItem, ReceiveFee, ReturnFee, Bal });
            pivotGridControl1.Location = new System.Drawing.Point(2, 2);
            pivotGridControl1.Name = "pivotGridControl1";
            pivotGridControl1.OptionsFilterPopup.AllowContextMenu = false;
            pivotGridControl1.OptionsFilterPopup.ShowToolbar = false;
            pivotGridControl1.OptionsMenu.EnableFieldValueMenu = false;
            pivotGridControl1.OptionsMenu.EnableHeaderAreaMenu = false;
            pivotGridControl1.OptionsMenu.EnableHeaderMenu = false;
            pivotGridControl1.OptionsView.ShowColumnGrandTotalHeader = false;
            pivotGridControl1.OptionsView.ShowColumnHeaders = false;
            pivotGridControl1.OptionsView.ShowDataHeaders = false;
            pivotGridControl1.OptionsView.ShowFilterHeaders = false;
            pivotGridControl1.Size = new System.Drawing.Size(874, 403);
            pivotGridControl1.TabIndex = 0;
            pivotGridControl1.FieldValueDisplayText += pivotGridControl1_FieldValueDisplayText;
            // 
            // VName
            // 
            VName.Area = PivotArea.RowArea;
            VName.AreaIndex = 0;
            VName.Caption = "社区名称";
            VName.FieldName = "VillageName";
            VName.Name = "VName";
            VName.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.False;
            VName.Width = 200;
            // 
            // ForegiftItem
            // 
            ForegiftItem.Area = PivotArea.RowArea;
            ForegiftItem.AreaIndex = 1;
            ForegiftItem.Caption = "押金类型";
            ForegiftItem.FieldName = "ItemName";
            ForegiftItem.Name = "ForegiftItem";
            ForegiftItem.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.False;
            ForegiftItem.Width = 180;
            // 
            // ReceiveFee
            // 
            ReceiveFee.Area = PivotArea.DataArea;
            ReceiveFee.AreaIndex = 0;
            ReceiveFee.Caption = "实收金额";
            ReceiveFee.FieldName = "ReceiveForegiftFee";
            ReceiveFee.Name = "ReceiveFee";
            ReceiveFee.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.False;
            ReceiveFee.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            ReceiveFee.Options.AllowSortBySummary = DevExpress.Utils.DefaultBoolean.True;
            ReceiveFee.Options.ReadOnly = true;
            ReceiveFee.Width = 150;
            // 
            // ReturnFee
            // 
            ReturnFee.Area = PivotArea.DataArea;
            ReturnFee.AreaIndex = 1;
            ReturnFee.Caption = "已退金额";
            ReturnFee.FieldName = "ReturnForegiftFee";
            ReturnFee.Name = "ReturnFee";
            ReturnFee.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.False;
            ReturnFee.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            ReturnFee.Options.AllowSortBySummary = DevExpress.Utils.DefaultBoolean.True;
            ReturnFee.Options.ReadOnly = true;
            ReturnFee.Width = 150;
            // 
            // Bal
            // 
            Bal.Area = PivotArea.DataArea;
            Bal.AreaIndex = 2;
            Bal.Caption = "余额";
            Bal.FieldName = "Balance";
            Bal.Name = "Bal";
            Bal.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.False;
            Bal.Options.AllowFilterBySummary = DevExpress.Utils.DefaultBoolean.False;
            Bal.Options.AllowHide = DevExpress.Utils.DefaultBoolean.False;
            Bal.Options.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            Bal.Options.AllowSortBySummary = DevExpress.Utils.DefaultBoolean.True;
            Bal.Options.ReadOnly = true;
            Bal.Width = 150;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
            // 
            // txtCostPeriod
            // 
            txtCostPeriod.Location = new System.Drawing.Point(529, 15);
            txtCostPeriod.MaximumSize = new System.Drawing.Size(120, 0);
            txtCostPeriod.Name = "txtCostPeriod";
            txtCostPeriod.Size = new System.Drawing.Size(120, 20);
            txtCostPeriod.StyleController = layoutControl1;
            txtCostPeriod.TabIndex = 6;
            // 
            // VillageForegiftSummary
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            Name = "VillageForegiftSummary";
            Size = new System.Drawing.Size(878, 457);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cboVillage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCostPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dxValidationProvider1)).EndInit();
            ResumeLayout(false);

        }

        private IContainer components;
        private PanelControl panelControl1;
        private LayoutControl layoutControl1;
        private SimpleButton simpleButton1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private PanelControl panelControl2;
        private PivotGridControl pivotGridControl1;
        private PivotGridField VName;
        private PivotGridField ForegiftItem;
        private PivotGridField ReceiveFee;
        private PivotGridField ReturnFee;
        private PivotGridField Bal;
        /// <summary>
        /// Bound in BindLists to the village list, showing Name and keyed by ID.
        /// </summary>
        private CustomLookUpEdit cboVillage;
        /// <summary>
        /// A single worker serves every query, so only one load can run at a time.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Text editing is disabled, so the box text changes only through BindLists and
        /// item_EventChoose; a click opens the search dialog.
        /// </summary>
        private ComboBoxEdit cboItem;
        /// <summary>
        /// Holds the cost period that is checked by CustomValidationRule and read on the worker
        /// thread through Invoke.
        /// </summary>
        private TextEdit txtCostPeriod;
        private DXValidationProvider dxValidationProvider1; 
        #endregion
    }
}
