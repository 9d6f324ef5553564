/*
 * A control that lists communities, buildings or houses in a paged grid and sends a batch
 * charge-standard setting for the rows the user selects. The constructor builds the editors, picks
 * the community level, registers the batch operator, wraps the grid and loads the villages.
 * Setting the village then cascades through its change handler into charge items, standards,
 * buildings and a grid reload. Each page request reads the current filter editors in GetDataSource
 * and asks the standard-setting service for rows. The batch operator checks its inputs, collects
 * ids at the chosen level, waits for the message connection to start and then calls CreateLists.
 */
namespace DRAVOLIA.Fee.DataBase.FormsAndControls
{
    using arvato.WebFrame.Infrastructure;
    using arvato.WebFrame.Infrastructure.Unity;
    using DRAVOLIA.Fee.IBusiness.DataBase;
    using DRAVOLIA.Fee.IBusiness.UnitOfWorks;
    using DRAVOLIA.Fee.Model;
    using DRAVOLIA.Fee.Model.DataBase;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using CYLEREL.UI.Components;
    using global::DRAVOLIA.Fee.IBusiness;
    using global::DRAVOLIA.Fee.IBusiness.System;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using global::Winforms.Plugins.Shared.Classes;
    using DRAVOLIA.Fee.IBusiness.DataBase;

    /// <summary>
    /// The base class supplies the Operators collection and InitForProcessCmdKey, and the control
    /// fills the parent through Dock.Fill.
    /// </summary>
    public class StandardSettingManagement : UserControlWithCallBackCusmte
    {
        /// <summary>
        /// The wrapper around gridControl1 provides QueryParameters, GetSelectedRows and the paging
        /// event, and it stays null until the constructor creates it.
        /// </summary>
        private XtraGrid2 grid;
        private System.ComponentModel.IContainer components = null;
        private PanelControl groupBox1;
        private SimpleButton button1;
        private RadioGroup radioGroup1;
        private GridView gridView1;
        private GridColumn gridColumn4;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridControl gridControl1;
        private PanelControl panelControl2;
        private TextEdit txtFloor;
        private ComboBoxEdit cboState;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem11;
        private ComboBoxEdit cboStandard;
        private ComboBoxEdit cboItem;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private SimpleSeparator simpleSeparator1;
        private DateEdit dteStart;
        private CustomLookUpEdit cboVillage;
        private CustomLookUpEdit cboBuild;
        protected SimpleLabelItem simpleLabelItem1;
        /// <summary>
        /// Each service is held in a Lazy, so ServiceFactory resolves it when its Value is first
        /// read and not when the control is built.
        /// </summary>
        private Lazy<IStandardSettingBusiness> _business = ServiceFactory.GetLazyService<IStandardSettingBusiness>();
        private Lazy<IVillageBusiness> _villageBusiness = ServiceFactory.GetLazyService<IVillageBusiness>();
        private Lazy<IDataBaseUnitOfWork> _unitWorkBusiness = ServiceFactory.GetLazyService<IDataBaseUnitOfWork>();
        private Lazy<IChargStandardBusiness> _standardBusiness = ServiceFactory.GetLazyService<IChargStandardBusiness>();
        /// <summary>
        /// Supplies the building list for a village, which BindCbBuildingInfoList reads.
        /// </summary>
        private Lazy<IHouseInfoBusiness> houseInfoBusiness = ServiceFactory.GetLazyService<IHouseInfoBusiness>();
        private Lazy<ISysDicBusiness> _dicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
        /// <summary>
        /// Used only by BindList, to get the village list.
        /// </summary>
        private Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();

        public StandardSettingManagement()
        {
            // InitializeComponent attaches the radio, village, item and button handlers, so the
            // assignments after it raise those handlers.
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
            // This is set before the grid exists, so radioGroup1_SelectedIndexChanged checks grid
            // for null in case 0. Cases 1 and 2 do not have that check.
            this.radioGroup1.SelectedIndex = 0;
            // The operator's click handler reads grid only when the user clicks it, so it can be
            // registered before the grid wrapper exists.
            this.InitOperations();
            // The grid wrapper must exist before BindList, because the village change handler that
            // BindList triggers calls grid.Reload.
            this.grid = new XtraGrid2(this.gridControl1);
            // Each page request from the wrapper reaches EventPaging, which rebuilds the query
            // from the filters at that moment.
            this.grid.EventPaging += new EventPagingHandler2(this.EventPaging);
            // This repeats the community-level column state, so only the village name column is
            // visible at first.
            this.gridColumn2.Visible = false;
            this.gridColumn1.Visible = false;
            this.BindList();

            // Load runs after the constructor returns, which gives one more reload even when no
            // village was found and the village cascade never ran.
            this.Load += StandardSettingManagement_Load;

            // These editors are registered with the base class for its command-key handling.
            base.InitForProcessCmdKey(grid, this.cboBuild, this.cboItem, this.cboStandard, this.cboState, this.cboVillage, this.dteStart);
        }
        /// <summary>
        /// The grid is reloaded again once the control is loaded, after the constructor's bindings
        /// have settled.
        /// </summary>
        void StandardSettingManagement_Load(object sender, EventArgs e)
        {
            this.grid.Reload();
        }
        /// <summary>
        /// 绑定社区
        /// </summary>
        private void BindList()
        {
            // The village list is materialised so its Count and First can be read and so it can
            // serve as the lookup's data source.
            var expr_2B = this._foregiftInfoBusiness.Value.BindListVillage().ToList<DicItem>();
            this.cboVillage.Properties.DataSource = expr_2B;
            // With no villages, EditValue stays null: BindItem below clears the item lists and
            // returns, and GetDataSource sends Guid.Empty for the village.
            bool flag = expr_2B.Count > 0;
            if (flag)
            {
                // Setting EditValue raises EditValueChanged, and cboVillage_SelectedValueChanged
                // then binds items and buildings and reloads the grid. This happens while the
                // constructor is still running, after grid has been created.
                this.cboVillage.EditValue = expr_2B.First<DicItem>().ID;
            }
            // The living states come from the dictionary entries under the key "HouseLivingState".
            var list = _dicBusiness.Value.GetDicItemsByKey("HouseLivingState");
            // A blank entry at index 0 lets the user leave the living-state filter unset, and the
            // SelectedIndex = 0 below selects it by default.
            list.Insert(0, new DicItem() { ID = Guid.Empty, Name = "" });
            // The DicItem objects themselves become the combo's items, which is why GetDataSource
            // can cast SelectedItem back to DicItem.
            cboState.Properties.Items.AddRange(list);
            // The blank entry inserted above makes Count at least 1, so this test always passes.
            if (list.Count > 0)
                cboState.SelectedIndex = 0;
            // When a village was selected above, its change handler has already run BindItem, so
            // this call clears the item and standard lists and fills them again for the same
            // village.
            BindItem();
        }

        /// <summary>
        /// This builds the paged query from the filters. An empty filter is sent as Guid.Empty, and
        /// the radio index picks the level at which rows are listed.
        /// </summary>
        private DRAVOLIA.Fee.IBusiness.DataGrid<StandardSettingModel> GetDataSource()
        {
            // The radio index 0, 1 or 2 is sent as the level. The radio items carry the values 1
            // to 3, but only the index is read.
            int state = radioGroup1.SelectedIndex;

            Guid villageId = Guid.Empty;
            object valvillage = this.cboVillage.EditValue;
            if (valvillage != null)
            {
                // This unboxing cast requires EditValue to be a Guid. The lookups bind ValueMember
                // "ID" to Guid values.
                villageId = (Guid)valvillage;
            }

            Guid buildId = Guid.Empty;
            object valbuild = this.cboBuild.EditValue;
            if (valbuild != null)
            {
                buildId = (Guid)valbuild;
            }

            Guid hslvelId = Guid.Empty;
            DicItem dicLiveState = this.cboState.SelectedItem as DicItem;
            if (dicLiveState != null)
            {
                // The blank first entry has ID Guid.Empty, so choosing it sends Guid.Empty and
                // does not narrow the state filter.
                hslvelId = dicLiveState.ID.Value;
            }

            // The floor is passed as raw text, which is an empty string when nothing was typed.
            // Paging data comes from the wrapper's QueryParameters.
            return _business.Value.GetDataSource(state, villageId, buildId, this.txtFloor.Text, hslvelId, grid.QueryParameters);
        }

        /// <summary>
        /// A filter change shows in the grid only after the next reload or page request, because
        /// the filters are read here and nowhere else.
        /// </summary>
        private void EventPaging()
        {
            var result = GetDataSource();
            grid.Paging(result);
        }

        private void InitOperations()
        {
            // The batch-setting operator is added to the base class's Operators, with key "Add"
            // and sort index 0.
            this.Operators.Add(new Operator
            {
                Name = "批量设置",
                Key = "Add",
                Icon = OperationIcon.Get("AddSetting"),
                SortIndex = 0,
                Click = delegate(object sender, ItemClickEventArgs e)
                {
                    // The checks run in a fixed order: item, then standard, then start date. Only
                    // the first failing one is reported.
                    if (string.IsNullOrWhiteSpace(this.cboItem.Text))
                    {
                        XtraMessage.Show("收费项目不能为空！");
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(this.cboStandard.Text))
                        {
                            XtraMessage.Show("收费标准不能为空！");
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(this.dteStart.Text))
                            {
                                XtraMessage.Show("计费开始时间不能为空！");
                            }
                            else
                            {
                                // The request is filled in stages: ids for the chosen level, then
                                // level, start date, cover flag, item, standard and finally the
                                // village from the combo.
                                StandardSettingSelectModel entity = new StandardSettingSelectModel();
                                try
                                {
                                    // The radio index decides which id list is taken from the
                                    // selected grid rows. For example, three house rows at index 2
                                    // give three HouseIds and an empty BuildIds.
                                    switch (this.radioGroup1.SelectedIndex)
                                    {
                                        case 0:
                                            List<Guid?> villageList = grid.GetSelectedRows<StandardSettingModel>(gridView1).Select(x => x.VillageId).ToList();
                                            if (villageList.Count == 0)
                                            {
                                                XtraMessage.Show("请选择至少1项进行批量设置！");
                                                return;
                                            }
                                            // Only the first selected row's village is used.
                                            // Selecting several community rows still sends a
                                            // single VillageId, with empty building and house
                                            // lists.
                                            entity.VillageId = villageList[0].Value;
                                            entity.BuildIds = new List<Guid>();
                                            entity.HouseIds = new List<Guid>();
                                            break;
                                        case 1:
                                            // BuildId.Value throws if a selected row has no
                                            // building id; the catch below then returns silently
                                            // without any message.
                                            List<Guid> result = grid.GetSelectedRows<StandardSettingModel>(gridView1).Select(x => x.BuildId.Value).ToList();
                                            if (result.Count == 0)
                                            {
                                                XtraMessage.Show("请选择至少1项进行批量设置！");
                                                return;
                                            }
                                            entity.BuildIds = result;
                                            entity.HouseIds = new List<Guid>();
                                            break;
                                        case 2:
                                            // HouseId.Value throws the same way for a row with no
                                            // house id, and the request is dropped silently.
                                            List<Guid> houseids = grid.GetSelectedRows<StandardSettingModel>(gridView1).Select(x => x.HouseId.Value).ToList();
                                            if (houseids.Count == 0)
                                            {
                                                XtraMessage.Show("请选择至少1项进行批量设置！");
                                                return;
                                            }
                                            entity.HouseIds = houseids;
                                            entity.BuildIds = new List<Guid>();
                                            break;
                                        // An index outside 0 to 2 leaves the id fields as the new
                                        // entity holds them and goes on to the later steps.
                                        default:
                                            break;
                                    }
                                }
                                catch (Exception)
                                {
                                    return;
                                }

                                // State carries the radio index, 0 for community, 1 for building
                                // and 2 for house, and it matches which of VillageId, BuildIds or
                                // HouseIds is filled.
                                entity.State = this.radioGroup1.SelectedIndex;
                                // dteStart.Text was already checked for emptiness above, so the
                                // null branch is never reached here. Convert.ToDateTime parses the
                                // text with the current culture.
                                if (string.IsNullOrEmpty(this.dteStart.Text))
                                {
                                    entity.StartDate = null;
                                }
                                else
                                {
                                    entity.StartDate = Convert.ToDateTime(this.dteStart.Text);
                                }
                                // Every request sent from here carries isCover false.
                                entity.isCover = false;
                                DicItem selectStandItem = this.cboItem.SelectedItem as DicItem;
                                // These casts assume the combo holds DicItem entries. The text
                                // checks above only prove the text is not blank, not that
                                // SelectedItem is set, so a null item would throw here.
                                entity.ItemId = selectStandItem.ID.Value;
                                DicItem selectStandard = this.cboStandard.SelectedItem as DicItem;
                                entity.StandId = selectStandard.ID.Value;

                                // The village from the combo overwrites the one picked from the
                                // selected grid rows in case 0, so the request always carries the
                                // village shown in the filter whenever one is chosen.
                                object valvillage = this.cboVillage.EditValue;
                                if (valvillage != null)
                                {
                                    entity.VillageId = (Guid)valvillage;
                                }

                                // The prompt echoes the item and standard texts, and Cancel ends
                                // the click without sending anything.
                                if (XtraMessageBox.Show("确定要对选中的房产批量设置‘" + cboItem.Text + "’-》‘" + cboStandard.Text + "’？", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                                {
                                    // The connection is static and shared through SignalRUtils, so
                                    // this instance does not own or create it.
                                    if (BriroVan.SignalR.SignalRUtils.Connection == null)
                                    {
                                        XtraMessage.Show("无法连接消息服务器！");
                                        return;
                                    }
                                    // Connection.Start() may return a task that is not yet done;
                                    // Wait() blocks the UI thread until the connection is up, so
                                    // the server's background reply can reach this client.
                                    // CreateLists is called only after that wait returns. If Start
                                    // fails, a message is shown and nothing is submitted.
                                    Task t = BriroVan.SignalR.SignalRUtils.Connection.Start();
                                    if (t == null)
                                    {
                                        XtraMessage.Show("消息服务器启动未成功！");
                                        return;
                                    }
                                    try
                                    {
                                        t.Wait();
                                    }
                                    catch (Exception)
                                    {
                                        XtraMessage.Show("消息服务器启动未成功！");
                                        return;
                                    }
                                    // CreateLists is called on the UI thread, and the confirmation
                                    // message appears once it returns.
                                    this._business.Value.CreateLists(entity);
                                    XtraMessage.Show("此设置请求已提交服务器,请等待！");
                                }
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Reload(true) is used by the query button, while the other reloads call Reload() with no
        /// argument.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.grid.Reload(true);
        }

        /// <summary>
        /// The standards depend on the charge item, so each item change reloads them.
        /// </summary>
        private void cboItem_SelectedValueChanged(object sender, EventArgs e)
        {
            this.BindStand();
        }

        private void BindStand()
        {
            // Standards depend on both the item and the village, so the list is emptied before
            // either one is checked. A missing item or village leaves it empty.
            this.cboStandard.Properties.Items.Clear();
            // Clearing the text as well stops a stale standard name from passing the batch check's
            // text test.
            this.cboStandard.Text = "";

            DicItem selectitem = this.cboItem.SelectedItem as DicItem;
            if (selectitem == null)
            {
                return;
            }
            object valvillage = this.cboVillage.EditValue;
            if (valvillage==null)
            {
                return;
            }
            // The standards are looked up for both the item and the village. A null result leaves
            // the combo empty.
            var result = _standardBusiness.Value.GetChargStandardItems(selectitem.ID.Value, (Guid)valvillage);
            if (result != null)
            {
                cboStandard.Properties.Items.AddRange(result);
                // The first standard is picked by default, so the batch check on cboStandard.Text
                // passes whenever the item has any standard.
                if (result.Count > 0)
                    cboStandard.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fills the building lookup for the current village and selects the blank entry. It is
        /// called from the village change handler.
        /// </summary>
        private void BindCbBuildingInfoList()
        {
            // Clear the building first so that a village with no value leaves no building from the
            // previous village behind.
            this.cboBuild.EditValue = null;
            object valvillage = this.cboVillage.EditValue;
            if (valvillage == null)
            {
                return;
            }
            List<DicItem> result = this.houseInfoBusiness.Value.GetBuildingList((Guid)valvillage);
            // The same blank-first entry is used for buildings, and it is selected by default, so
            // the initial listing covers all buildings.
            result.Insert(0, new DicItem() { ID = Guid.Empty, Name = "" });
            // The blank entry inserted above makes the count at least 1, so the first item, the
            // blank one, is always selected below.
            this.cboBuild.Properties.DataSource = result;
            if (result.Count > 0)
            {
                // cboBuild has no change handler, so this sets the building filter to Guid.Empty
                // without starting a reload.
                this.cboBuild.EditValue = result.First<DicItem>().ID;
            }
        }

        /// <summary>
        /// Index 0 lists communities only, index 1 adds the building column, and index 2 adds the
        /// house column along with the building, floor and state filters.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hidden filters keep their values, and GetDataSource reads them at every level. A
            // building chosen at house level is still sent after switching back to community
            // level.
            switch (this.radioGroup1.SelectedIndex)
            {
                case 0:
                    this.layoutControlItem11.Visibility = LayoutVisibility.Never;
                    this.layoutControlItem8.Visibility = LayoutVisibility.Never;
                    this.layoutControlItem5.Visibility = LayoutVisibility.Never;
                    // The designer starts the query button hidden, and each of the three levels
                    // shows it.
                    this.button1.Visible = true;
                    this.gridColumn2.Visible = false;
                    this.gridColumn1.Visible = false;
                    if (this.grid != null)
                    {
                        this.grid.Reload();
                    }
                    break;
                case 1:
                    this.layoutControlItem11.Visibility = LayoutVisibility.Never;

                    this.layoutControlItem8.Visibility = LayoutVisibility.Never;
                    this.button1.Visible = true;
                    this.layoutControlItem5.Visibility = LayoutVisibility.Never;
                    this.gridColumn1.Visible = true;
                    this.gridColumn2.Visible = false;
                    this.grid.Reload();
                    break;
                case 2:
                    this.layoutControlItem11.Visibility = LayoutVisibility.Always;
                    this.layoutControlItem8.Visibility = LayoutVisibility.Always;
                    this.button1.Visible = true;
                    this.layoutControlItem5.Visibility = LayoutVisibility.Always;
                    this.gridColumn2.Visible = true;
                    this.gridColumn1.Visible = true;
                    this.grid.Reload();
                    break;
                // An index outside 0 to 2 only hides the building and house columns, and the grid
                // is not reloaded.
                default:
                    this.gridColumn2.Visible = false;
                    this.gridColumn1.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Items and buildings are rebound before the grid reloads, so the query reads filters that
        /// belong to the new village.
        /// </summary>
        private void cboVillage_SelectedValueChanged(object sender, EventArgs e)
        {
            this.BindItem();
            this.BindCbBuildingInfoList();
            // The column visibility follows the current level here as well, so a village change
            // keeps the columns matching the radio choice.
            switch (this.radioGroup1.SelectedIndex)
            {
                case 0:
                    this.gridColumn2.Visible = false;
                    this.gridColumn1.Visible = false;
                    break;
                case 1:
                    this.gridColumn1.Visible = true;
                    this.gridColumn2.Visible = false;
                    break;
                case 2:
                    this.gridColumn2.Visible = true;
                    this.gridColumn1.Visible = true;
                    break;
                default:
                    this.gridColumn2.Visible = false;
                    this.gridColumn1.Visible = false;
                    break;
            }
            // During construction this is the first load of the grid, made after the village was
            // set in BindList.
            this.grid.Reload();
        }

        /// <summary>
        /// This clears the item and standard lists and refills the items for the current village,
        /// and picking the first item pulls in its standards.
        /// </summary>
        public void BindItem()
        {
            // Clearing the standard list here too keeps a standard from the old village from
            // surviving when the village's item list is empty.
            this.cboItem.Properties.Items.Clear();
            this.cboItem.Text = "";
            this.cboStandard.Properties.Items.Clear();
            this.cboStandard.Text = "";

            object valvillage = this.cboVillage.EditValue;
            if (valvillage == null)
            {
                return;
            }
            // Setting SelectedIndex to 0 fires cboItem_SelectedValueChanged, which fills the
            // standards for the new item.
            List<DicItem> list = this._unitWorkBusiness.Value.ChargItemBusiness.GetChargItemsByVillageId((Guid)valvillage);
            // A null list leaves both combos empty, and the batch operator then stops at its item
            // check.
            if (list != null)
            {
                this.cboItem.Properties.Items.AddRange(list);
                if (list.Count > 0)
                {
                    this.cboItem.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The designer container is disposed only when it was created. The base class then
        /// disposes the child controls.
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
        /// This builds the filter panel docked on top and the grid filling the rest, between the
        /// BeginInit and SuspendLayout calls and the EndInit and ResumeLayout calls. It also
        /// attaches the radio, village, item and query-button handlers. gridControl1 is added
        /// before groupBox1, so the top panel takes its strip first and the grid fills the space
        /// left.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new PanelControl();
            this.panelControl2 = new PanelControl();
            this.layoutControl2 = new LayoutControl();
            this.cboStandard = new ComboBoxEdit();
            this.cboItem = new ComboBoxEdit();
            this.cboState = new ComboBoxEdit();
            this.radioGroup1 = new RadioGroup();
            this.button1 = new SimpleButton();
            this.txtFloor = new TextEdit();
            this.dteStart = new DateEdit();
            this.cboVillage = new CustomLookUpEdit();
            this.cboBuild = new CustomLookUpEdit();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem16 = new LayoutControlItem();
            this.simpleSeparator1 = new SimpleSeparator();
            this.gridView1 = new GridView();
            this.gridColumn4 = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridControl1 = new GridControl();
            this.simpleLabelItem1 = new SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboStandard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFloor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVillage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBuild.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelControl2);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(911, 90);
            this.groupBox1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.layoutControl2);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Location = new Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(907, 86);
            this.panelControl2.TabIndex = 25;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.cboStandard);
            this.layoutControl2.Controls.Add(this.cboItem);
            this.layoutControl2.Controls.Add(this.cboState);
            this.layoutControl2.Controls.Add(this.radioGroup1);
            this.layoutControl2.Controls.Add(this.button1);
            this.layoutControl2.Controls.Add(this.txtFloor);
            this.layoutControl2.Controls.Add(this.dteStart);
            this.layoutControl2.Controls.Add(this.cboVillage);
            this.layoutControl2.Controls.Add(this.cboBuild);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(2, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(463, 328, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new Size(903, 82);
            this.layoutControl2.TabIndex = 27;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cboStandard
            // 
            this.cboStandard.Location = new Point(471, 10);
            this.cboStandard.MaximumSize = new Size(120, 0);
            this.cboStandard.Name = "cboStandard";
            this.cboStandard.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cboStandard.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cboStandard.Size = new Size(98, 20);
            this.cboStandard.StyleController = this.layoutControl2;
            this.cboStandard.TabIndex = 29;
            // 
            // cboItem
            // 
            this.cboItem.Location = new Point(295, 10);
            this.cboItem.MaximumSize = new Size(120, 0);
            this.cboItem.Name = "cboItem";
            this.cboItem.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cboItem.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cboItem.Size = new Size(77, 20);
            this.cboItem.StyleController = this.layoutControl2;
            this.cboItem.TabIndex = 28;
            this.cboItem.SelectedValueChanged += new EventHandler(this.cboItem_SelectedValueChanged);
            // 
            // cboState
            // 
            this.cboState.Location = new Point(735, 57);
            this.cboState.MaximumSize = new Size(120, 0);
            this.cboState.Name = "cboState";
            this.cboState.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cboState.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cboState.Size = new Size(81, 20);
            this.cboState.StyleController = this.layoutControl2;
            this.cboState.TabIndex = 17;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new Point(40, 52);
            this.radioGroup1.MaximumSize = new Size(237, 30);
            this.radioGroup1.MinimumSize = new Size(230, 26);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.AllowMouseWheel = false;
            this.radioGroup1.Properties.Columns = 3;
            this.radioGroup1.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(1, "社区设置"),
            new RadioGroupItem(2, "楼栋设置"),
            new RadioGroupItem(3, "房产设置")});
            this.radioGroup1.Size = new Size(230, 26);
            this.radioGroup1.StyleController = this.layoutControl2;
            this.radioGroup1.TabIndex = 14;
            this.radioGroup1.SelectedIndexChanged += new EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new Point(836, 56);
            this.button1.MaximumSize = new Size(50, 0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(40, 22);
            this.button1.StyleController = this.layoutControl2;
            this.button1.TabIndex = 18;
            this.button1.Text = "查询";
            this.button1.Visible = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // txtFloor
            // 
            this.txtFloor.Location = new Point(552, 57);
            this.txtFloor.MaximumSize = new Size(120, 0);
            this.txtFloor.Name = "txtFloor";
            this.txtFloor.Size = new Size(84, 20);
            this.txtFloor.StyleController = this.layoutControl2;
            this.txtFloor.TabIndex = 16;
            this.txtFloor.Visible = false;
            // 
            // dteStart
            // 
            this.dteStart.EditValue = null;
            this.dteStart.Location = new Point(668, 10);
            this.dteStart.MaximumSize = new Size(120, 0);
            this.dteStart.Name = "dteStart";
            this.dteStart.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dteStart.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dteStart.Properties.Mask.EditMask = "";
            this.dteStart.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dteStart.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.dteStart.Size = new Size(120, 20);
            this.dteStart.StyleController = this.layoutControl2;
            this.dteStart.TabIndex = 30;
            // 
            // cboVillage
            // 
            this.cboVillage.Location = new Point(127, 10);
            this.cboVillage.MaximumSize = new Size(120, 0);
            this.cboVillage.Name = "cboVillage";
            this.cboVillage.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cboVillage.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboVillage.Properties.DisplayMember = "Name";
            this.cboVillage.Properties.ImmediatePopup = true;
            this.cboVillage.Properties.NullText = "";
            this.cboVillage.Properties.PopupSizeable = false;
            this.cboVillage.Properties.ShowFooter = false;
            this.cboVillage.Properties.ShowHeader = false;
            this.cboVillage.Properties.TextEditStyle = TextEditStyles.Standard;
            this.cboVillage.Properties.ValueMember = "ID";
            this.cboVillage.SelectedIndex = -1;
            this.cboVillage.Size = new Size(69, 20);
            this.cboVillage.StyleController = this.layoutControl2;
            this.cboVillage.TabIndex = 27;
            this.cboVillage.EditValueChanged += new EventHandler(this.cboVillage_SelectedValueChanged);
            // 
            // cboBuild
            // 
            this.cboBuild.Location = new Point(369, 57);
            this.cboBuild.MaximumSize = new Size(120, 0);
            this.cboBuild.Name = "cboBuild";
            this.cboBuild.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cboBuild.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboBuild.Properties.DisplayMember = "Name";
            this.cboBuild.Properties.ImmediatePopup = true;
            this.cboBuild.Properties.NullText = "";
            this.cboBuild.Properties.PopupSizeable = false;
            this.cboBuild.Properties.ShowFooter = false;
            this.cboBuild.Properties.ShowHeader = false;
            this.cboBuild.Properties.TextEditStyle = TextEditStyles.Standard;
            this.cboBuild.Properties.ValueMember = "ID";
            this.cboBuild.SelectedIndex = -1;
            this.cboBuild.Size = new Size(84, 20);
            this.cboBuild.StyleController = this.layoutControl2;
            this.cboBuild.TabIndex = 15;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Root";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.simpleSeparator1,
            this.simpleLabelItem1});
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new Size(886, 88);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.radioGroup1;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new Point(0, 42);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 10, 10, 10);
            this.layoutControlItem10.Size = new Size(280, 46);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.button1;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new Point(826, 42);
            this.layoutControlItem6.MaxSize = new Size(60, 46);
            this.layoutControlItem6.MinSize = new Size(60, 46);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 14, 10);
            this.layoutControlItem6.Size = new Size(60, 46);
            this.layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cboState;
            this.layoutControlItem5.CustomizationFormText = "      房产状态：";
            this.layoutControlItem5.Location = new Point(646, 42);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 10, 15, 10);
            this.layoutControlItem5.Size = new Size(180, 46);
            this.layoutControlItem5.Text = "      房产状态：";
            this.layoutControlItem5.TextSize = new Size(84, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtFloor;
            this.layoutControlItem8.CustomizationFormText = "            楼层：";
            this.layoutControlItem8.Location = new Point(463, 42);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 10, 15, 10);
            this.layoutControlItem8.Size = new Size(183, 46);
            this.layoutControlItem8.Text = "            楼层：";
            this.layoutControlItem8.TextSize = new Size(84, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cboBuild;
            this.layoutControlItem11.CustomizationFormText = "      楼栋名称：";
            this.layoutControlItem11.Location = new Point(280, 42);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 10, 15, 10);
            this.layoutControlItem11.Size = new Size(183, 46);
            this.layoutControlItem11.Text = "      楼栋名称：";
            this.layoutControlItem11.TextSize = new Size(84, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.cboVillage;
            this.layoutControlItem13.CustomizationFormText = "      社区名称：";
            this.layoutControlItem13.Location = new Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 10, 10, 10);
            this.layoutControlItem13.Size = new Size(206, 40);
            this.layoutControlItem13.Text = "      社区名称：";
            this.layoutControlItem13.TextSize = new Size(84, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.cboItem;
            this.layoutControlItem14.CustomizationFormText = "收费项目名称：";
            this.layoutControlItem14.Location = new Point(206, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 10, 10, 10);
            this.layoutControlItem14.Size = new Size(176, 40);
            this.layoutControlItem14.Text = "收费项目名称：";
            this.layoutControlItem14.TextSize = new Size(84, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.cboStandard;
            this.layoutControlItem15.CustomizationFormText = "      收费标准：";
            this.layoutControlItem15.Location = new Point(382, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 10, 10, 10);
            this.layoutControlItem15.Size = new Size(197, 40);
            this.layoutControlItem15.Text = "      收费标准：";
            this.layoutControlItem15.TextSize = new Size(84, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.dteStart;
            this.layoutControlItem16.CustomizationFormText = "计费开始时间：";
            this.layoutControlItem16.Location = new Point(579, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 10, 10, 10);
            this.layoutControlItem16.Size = new Size(219, 40);
            this.layoutControlItem16.Text = "计费开始时间：";
            this.layoutControlItem16.TextSize = new Size(84, 14);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new Point(0, 40);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new Size(798, 2);
            this.simpleSeparator1.Text = "simpleSeparator1";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.gridColumn4,
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "社区名称";
            this.gridColumn4.FieldName = "VillageName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "楼栋名称";
            this.gridColumn1.FieldName = "BuildName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "房号";
            this.gridColumn2.FieldName = "HouseNo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = Cursors.Default;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(0, 90);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(911, 337);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.ForeColor = Color.Red;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem1.CustomizationFormText = "*";
            this.simpleLabelItem1.Location = new Point(798, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new Size(60, 40);
            this.simpleLabelItem1.Text = "*";
            this.simpleLabelItem1.TextSize = new Size(84, 14);
            // 
            // StandardSettingManagement
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupBox1);
            this.Name = "StandardSettingManagement";
            this.Size = new Size(911, 427);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboStandard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFloor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVillage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBuild.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
