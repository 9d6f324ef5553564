/*
 * Shows one village record, fetched by ID from IVillageBusiness, and either saves edits back
 * through VillageUpdate or shows everything disabled. The chosen constructor fetches the record
 * and adds the operators. On Load, NewVillage_Load fills the office tree and the type and region
 * lists, then copies the record into the controls. FrmVillage_Load then sets the first tree
 * column's filter. Choosing a province rebuilds the city list, and choosing a city rebuilds the
 * county list, through EditValueChanged handlers. The save operator checks the fields, writes them
 * onto the same record object, calls VillageUpdate and closes with DialogResult OK.
 */
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.DataBase;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using CYLEREL.UI.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DRAVOLIA.Fee.DataBase.FormsAndControls
{
    /// <summary>
    /// Dialog for one Village record. It is editable with a save operator, or read-only with a
    /// close operator, depending on the constructor.
    /// </summary>
    public class FrmBankAccount : BasePopForm
    {
        /// <summary>
        /// The record both constructors fetch. NewVillage_Load skips filling the controls when it
        /// is null, and the save operator writes straight onto it.
        /// </summary>
        Village village;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.TextEdit tb_ChargeArea;
        private DevExpress.XtraEditors.TextEdit tb_villagename;
        private DevExpress.XtraEditors.TextEdit tb_villageAdress;
        private DevExpress.XtraEditors.ComboBoxEdit cb_villagetype;
        private DevExpress.XtraEditors.LabelControl label15;
        private DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.TextEdit tb_villageNo;
        private DevExpress.XtraEditors.LabelControl label13;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dt_CompletionDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Province;
        private DevExpress.XtraEditors.ComboBoxEdit cb_City;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Country;
        private DevExpress.XtraEditors.TreeListLookUpEdit tlst_org;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEdit1TreeList;
        /// <summary>
        /// The service is resolved on first use, which is the constructor's GetVillageById.
        /// </summary>
        private Lazy<IVillageBusiness> villageBusiness = new Lazy<IVillageBusiness>(arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetService<IVillageBusiness>);

        /// <summary>
        /// Editable mode. The save lambda reads this.village only when clicked, so adding it before
        /// the record is fetched is harmless.
        /// </summary>
        public FrmBankAccount(Guid villageId)
        {
            InitializeComponent();
            InitOperations();
            this.village = this.villageBusiness.Value.GetVillageById(villageId);

            this.Load += FrmVillage_Load;
        }

        /// <summary>
        /// Read-only mode. InitOperations is not called, so the only operator is close and nothing
        /// is saved.
        /// </summary>
        public FrmBankAccount(Guid villageId, int i)
        {
            InitializeComponent();
            this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator
            {
                Name = "关闭",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    this.Close();
                },
            });
            this.village = this.villageBusiness.Value.GetVillageById(villageId);

            // Load handlers run in subscription order, and NewVillage_Load was attached in
            // InitializeComponent. So this one runs after LoadCblist has bound the tree list. It
            // assumes the tree list has at least one column.
            this.Load += FrmVillage_Load;
            tb_villageNo.Enabled = true;
            tb_villagename.Enabled = true;
            foreach (Control item in Controls)
            {
                // Reading Handle creates each control's native window here in the constructor. -16
                // is GWL_STYLE and 0x08000000 is WS_DISABLED. Only the form's direct children are
                // touched, and in this form that is every control.
                SetWindowLong(item.Handle, -16, 0x08000000 + GetWindowLong(item.Handle, -16));
                item.ForeColor = System.Drawing.Color.Black;
                item.Enabled = false;
            }
        }


        /// <summary>
        /// P/Invoke wrappers for the window style word. The read-only constructor uses them to add
        /// the disabled style bit to each child window.
        /// </summary>
        [DllImport("user32.dll ", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);

        [DllImport("user32.dll ", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);



        /// <summary>
        /// This is attached after NewVillage_Load, so the tree list is already bound. With
        /// ShowAutoFilterRow set in the designer, Contains makes typing in the filter row match
        /// anywhere in the first column, not just at the start.
        /// </summary>
        void FrmVillage_Load(object sender, EventArgs e)
        {
            this.treeListLookUpEdit1TreeList.Columns[0].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
        }

        /// <summary>
        /// Attached in InitializeComponent, so it is the first Load handler in both modes.
        /// </summary>
        private void NewVillage_Load(object sender, EventArgs e)
        {
            // The lists must be filled before values are selected, because ChangeSelectItem only
            // finds existing items.
            LoadCblist();
            if (this.village != null)
            {
                this.tb_villagename.Text = this.village.VillageName;
                if (this.village.OrgID.HasValue)
                {
                    // Setting EditValue fires tlst_org_EditValueChanged, which puts the office's
                    // OrgCode into tb_villageNo. The box therefore shows the office code, not the
                    // stored VillageNo.
                    this.tlst_org.EditValue = this.village.OrgID;
                    this.tlst_org.Enabled = false;
                }
                this.tb_villageAdress.Text = this.village.Address;
                // This uses the current culture, the same culture Convert.ToDecimal uses to parse
                // it back on save.
                this.tb_ChargeArea.Text = this.village.ChargeArea.ToString();
                if (this.village.CompletionDate != null)
                {
                    this.dt_CompletionDate.Text = this.village.CompletionDate.Value.ToShortDateString();
                }
                // Keep the order province, city, county. Selecting a province refills the city
                // list and resets it to the blank entry, and selecting a city does the same to the
                // county list, so any other order wipes the later choice.
                if (village.ProvinceId.HasValue)
                {
                    ChangeSelectItem(village.ProvinceId, this.cb_Province);
                }
                if (village.CityId.HasValue)
                {
                    ChangeSelectItem(village.CityId, this.cb_City);
                }
                if (village.CountyId.HasValue)
                {
                    ChangeSelectItem(village.CountyId, this.cb_Country);
                }

                if (village.VillageType.HasValue)
                {
                    ChangeSelectItem(village.VillageType, this.cb_villagetype);
                }
            }
        }

        private void ChangeSelectItem(Guid? ID, ComboBoxEdit cb)
        {
            // Cast is lazy, so an item that is not a DicItem only throws once SingleOrDefault
            // walks the list.
            IEnumerable<DicItem> query = cb.Properties.Items.Cast<DicItem>();
            // SingleOrDefault throws if two items share the ID. If none matches, the selection is
            // cleared. Cast throws if any item is not a DicItem.
            cb.SelectedItem = query.SingleOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Only the editable constructor calls this. It adds the single save operator.
        /// </summary>
        private void InitOperations()
        {
            this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    if (tlst_org.EditValue == null)
                    {
                        XtraMessage.Show("请选择管理处！");
                        return;
                    }
                    // The designer sets EditValue to "", so the null check alone does not catch
                    // "no office chosen". Guid.Parse throws if the value is not a Guid.
                    var orgId = this.tlst_org.EditValue.ToString();
                    if (string.IsNullOrEmpty(orgId))
                    {
                        XtraMessage.Show("请选择管理处！");
                        return;
                    }
                    // OrgID and VillageNo are written before the remaining checks, so a rejected
                    // save still leaves them changed on the in-memory record.
                    this.village.OrgID = Guid.Parse(orgId);
                    // tb_villageNo holds the code that tlst_org_EditValueChanged copied from the
                    // chosen office.
                    this.village.VillageNo = this.tb_villageNo.Text;
                    if (string.IsNullOrWhiteSpace(this.tb_villageAdress.Text))
                    {
                        XtraMessage.Show("社区地址不能为空！");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(this.cb_Province.Text))
                    {
                        XtraMessage.Show("省不能为空！");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(this.cb_City.Text))
                    {
                        XtraMessage.Show("市不能为空！");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(this.cb_Country.Text))
                    {
                        XtraMessage.Show("区不能为空！");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(this.tb_ChargeArea.Text))
                    {
                        XtraMessage.Show("建筑面积不能为空！");
                        return;
                    }
                    // Per its message, this accepts at most two decimals, so "123.45" passes and
                    // "123.456" does not. Convert.ToDecimal then parses with the current culture.
                    if (!ValidateBusiness.ValidateDoubleNum(this.tb_ChargeArea.Text.Trim()))
                    {
                        XtraMessage.Show("建筑面积输入格式存在错误，最多保留两位小数！");
                        return;
                    }
                    // If no type is selected, VillageType is set to null below. CompletionDate, by
                    // contrast, keeps its old value when its editor is empty.
                    var villageType = this.cb_villagetype.SelectedItem as DicItem;
                    Guid? villageTypeId = (villageType == null ? (Guid?)null : villageType.ID);
                    // An empty date editor leaves CompletionDate unchanged. It is never cleared
                    // here.
                    if (this.dt_CompletionDate.EditValue != null)
                    {
                        village.CompletionDate = Convert.ToDateTime(this.dt_CompletionDate.EditValue);
                    }
                    // Runs only after ValidateDoubleNum passed. For example, "  123.45 " is
                    // trimmed and becomes 123.45m. MaxLength 10 on the box also caps the input.
                    village.ChargeArea = Convert.ToDecimal(this.tb_ChargeArea.Text.Trim());
                    village.Address = this.tb_villageAdress.Text;
                    var province = this.cb_Province.SelectedItem as DicItem;
                    // City is stored only when a province is selected, and county only when a city
                    // is. A missing parent leaves the child IDs as loaded.
                    if (province != null)
                    {
                        village.ProvinceId = province.ID;
                        var city = this.cb_City.SelectedItem as DicItem;
                        if (city != null)
                        {
                            village.CityId = city.ID;
                            var area = this.cb_Country.SelectedItem as DicItem;
                            if (area != null)
                            {
                                village.CountyId = area.ID;
                            }
                        }
                    }
                    village.VillageType = villageTypeId;
                    // The whole mutated record goes to the service. If this throws, the dialog
                    // stays open and DialogResult is not set.
                    this.villageBusiness.Value.VillageUpdate(this.village);
                    this.Close();
                    this.DialogResult = DialogResult.OK;
                }
            });
        }

        /// <summary>
        /// Called once from NewVillage_Load. Items are appended without clearing, so a second call
        /// would duplicate every entry.
        /// </summary>
        private void LoadCblist()
        {
            // flag 1 lists only offices already assigned, flag 0 lists all. An existing office is
            // shown from the smaller list and locked in NewVillage_Load.
            if (village == null || !village.OrgID.HasValue)
            {
                BindTreeList(0);
            }
            else
            {
                BindTreeList(1);
            }
            // This defaults to the first type. For an existing record, NewVillage_Load overrides
            // it when VillageType is set.
            this.cb_villagetype.Properties.Items.AddRange(villageBusiness.Value.GetVillageTypes("VillageType"));
            if (cb_villagetype.Properties.Items.Count != 0)
            {
                cb_villagetype.SelectedIndex = 0;
            }
            //加载省市区
            this.cb_Province.Properties.Items.Add(new DicItem { ID = Guid.Empty, Name = "" });
            // GetProvince is called twice, once for the null test and once to supply the items.
            if (villageBusiness.Value.GetProvince() != null)
            {
                this.cb_Province.Properties.Items.AddRange(villageBusiness.Value.GetProvince());
            }
            // Moving from no selection to the blank entry changes EditValue, so
            // cb_Province_EditValueChanged runs and the city and county lists are built before
            // NewVillage_Load selects anything.
            this.cb_Province.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the city list from the selected province. It is wired in InitializeComponent.
        /// </summary>
        private void cb_Province_EditValueChanged(object sender, EventArgs e)
        {
            this.cb_City.Properties.Items.Clear();
            var provice = this.cb_Province.SelectedItem as DicItem;
            this.cb_City.Properties.Items.Add(new DicItem { ID = Guid.Empty, Name = "" });
            // With the blank province selected, this runs with Guid.Empty. ID.Value throws if an
            // item's ID is null.
            if (provice != null)
            {
                this.cb_City.Properties.Items.AddRange(villageBusiness.Value.GetCityByProvinceId(provice.ID.Value));
            }
            // Selecting index 0 fires cb_City_EditValueChanged, which resets the county list too.
            // This is why the province must be selected before the city and county.
            this.cb_City.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the county list from the selected city. It works the same way as
        /// cb_Province_EditValueChanged.
        /// </summary>
        private void cb_City_EditValueChanged(object sender, EventArgs e)
        {
            this.cb_Country.Properties.Items.Clear();
            var city = this.cb_City.SelectedItem as DicItem;
            this.cb_Country.Properties.Items.Add(new DicItem { ID = Guid.Empty, Name = "" });
            if (city != null)
            {
                // The county list comes from GetCityByProvinceId, with the selected city's ID
                // passed as the parent.
                this.cb_Country.Properties.Items.AddRange(villageBusiness.Value.GetCityByProvinceId(city.ID.Value));
            }
            this.cb_Country.SelectedIndex = 0;

        }

        /// <summary>
        /// 绑定管理处treelist flag =1 时 只加载已经分配过的管理处 flag = 0时加载全部管理处
        /// </summary>
        /// <param name="flag"></param>
        private void BindTreeList(int flag)
        {
            // The flag is passed straight to the service, and LoadCblist picks it from whether the
            // record already has an office.
            List<TreeListModel> olist = this.villageBusiness.Value.GetSysOrgList(flag);
            // Clears any text shown from an earlier binding before the data source is replaced.
            this.tlst_org.Text = string.Empty;
            // ID and ParentID build the hierarchy. ValueMember ID makes EditValue the office ID
            // that is later parsed as a Guid.
            this.tlst_org.Properties.TreeList.KeyFieldName = "ID";
            this.tlst_org.Properties.TreeList.ParentFieldName = "ParentID";
            this.tlst_org.Properties.DataSource = olist;
            this.tlst_org.Properties.ValueMember = "ID";
            this.tlst_org.Properties.DisplayMember = "Name";
        }

        private void tlst_org_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns null into "", so both null and "" return early. An ID with no
            // office clears both the text and the community number.
            var id = Convert.ToString(this.tlst_org.EditValue);
            if (string.IsNullOrEmpty(id))
            {
                return;
            }
            // Guid.Parse throws if EditValue is not a Guid string. BindTreeList makes it the ID
            // column value.
            Guid orgId = Guid.Parse(id);
            SysOrg org = this.villageBusiness.Value.GetSysOrgById(orgId);
            if (org != null)
            {
                // The community number follows the chosen office, and the save operator stores
                // this text as VillageNo.
                this.tb_villageNo.Text = org.OrgCode;
            }
            else
            {
                this.tlst_org.Text = string.Empty;
                this.tb_villageNo.Text = string.Empty;
            }
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base form dispose its
        /// controls.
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
        /// Designer layout. It also wires EditValueChanged for the province, city and office
        /// editors, leaves the county editor without a handler, and attaches NewVillage_Load.
        /// tlst_org starts with EditValue "", which the save check has to handle.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.tb_ChargeArea = new DevExpress.XtraEditors.TextEdit();
            this.tb_villagename = new DevExpress.XtraEditors.TextEdit();
            this.tb_villageAdress = new DevExpress.XtraEditors.TextEdit();
            this.cb_villagetype = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.tb_villageNo = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dt_CompletionDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.cb_Province = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_City = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_Country = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tlst_org = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ChargeArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_villagename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_villageAdress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_villagetype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_villageNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_CompletionDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_CompletionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Province.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_City.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlst_org.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(283, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "社区号：";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(503, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "社区名称：";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(271, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "建立时间：";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(38, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "社区类型：";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(62, 186);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "地址：";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(503, 129);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "建筑面积：";
            // 
            // tb_ChargeArea
            // 
            this.tb_ChargeArea.Location = new System.Drawing.Point(571, 126);
            this.tb_ChargeArea.Name = "tb_ChargeArea";
            this.tb_ChargeArea.Properties.MaxLength = 10;
            this.tb_ChargeArea.Size = new System.Drawing.Size(120, 20);
            this.tb_ChargeArea.TabIndex = 18;
            // 
            // tb_villagename
            // 
            this.tb_villagename.Enabled = false;
            this.tb_villagename.Location = new System.Drawing.Point(571, 27);
            this.tb_villagename.Name = "tb_villagename";
            this.tb_villagename.Properties.MaxLength = 20;
            this.tb_villagename.Size = new System.Drawing.Size(120, 20);
            this.tb_villagename.TabIndex = 12;
            // 
            // tb_villageAdress
            // 
            this.tb_villageAdress.Location = new System.Drawing.Point(104, 183);
            this.tb_villageAdress.Name = "tb_villageAdress";
            this.tb_villageAdress.Properties.MaxLength = 128;
            this.tb_villageAdress.Size = new System.Drawing.Size(355, 20);
            this.tb_villageAdress.TabIndex = 19;
            // 
            // cb_villagetype
            // 
            this.cb_villagetype.Location = new System.Drawing.Point(104, 123);
            this.cb_villagetype.Name = "cb_villagetype";
            this.cb_villagetype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-7))});
            this.cb_villagetype.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)2;
            this.cb_villagetype.Size = new System.Drawing.Size(120, 20);
            this.cb_villagetype.TabIndex = 16;
            // 
            // label15
            // 
            this.label15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(465, 186);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(7, 14);
            this.label15.TabIndex = 0;
            this.label15.Text = "*";
            // 
            // label16
            // 
            this.label16.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(717, 128);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(7, 14);
            this.label16.TabIndex = 0;
            this.label16.Text = "*";
            // 
            // tb_villageNo
            // 
            this.tb_villageNo.Enabled = false;
            this.tb_villageNo.Location = new System.Drawing.Point(339, 27);
            this.tb_villageNo.Name = "tb_villageNo";
            this.tb_villageNo.Properties.MaxLength = 20;
            this.tb_villageNo.Size = new System.Drawing.Size(120, 20);
            this.tb_villageNo.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(50, 30);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 14);
            this.label13.TabIndex = 6;
            this.label13.Text = "管理处：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(74, 76);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "省：";
            // 
            // dt_CompletionDate
            // 
            this.dt_CompletionDate.EditValue = null;
            this.dt_CompletionDate.Location = new System.Drawing.Point(337, 123);
            this.dt_CompletionDate.Name = "dt_CompletionDate";
            this.dt_CompletionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.dt_CompletionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.dt_CompletionDate.Properties.CalendarView = (DevExpress.XtraEditors.Repository.CalendarView)2;
            this.dt_CompletionDate.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.dt_CompletionDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dt_CompletionDate.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)2;
            this.dt_CompletionDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dt_CompletionDate.Size = new System.Drawing.Size(120, 20);
            this.dt_CompletionDate.TabIndex = 17;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(307, 76);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "市：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(539, 76);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "区：";
            // 
            // label10
            // 
            this.label10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label10.Location = new System.Drawing.Point(697, 125);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(16, 19);
            this.label10.TabIndex = 0;
            this.label10.Text = "㎡";
            // 
            // cb_Province
            // 
            this.cb_Province.Location = new System.Drawing.Point(104, 73);
            this.cb_Province.Name = "cb_Province";
            this.cb_Province.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-7))});
            this.cb_Province.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)2;
            this.cb_Province.Size = new System.Drawing.Size(120, 20);
            this.cb_Province.TabIndex = 13;
            this.cb_Province.EditValueChanged += new System.EventHandler(this.cb_Province_EditValueChanged);
            // 
            // cb_City
            // 
            this.cb_City.Location = new System.Drawing.Point(339, 73);
            this.cb_City.Name = "cb_City";
            this.cb_City.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-7))});
            this.cb_City.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)2;
            this.cb_City.Size = new System.Drawing.Size(120, 20);
            this.cb_City.TabIndex = 14;
            this.cb_City.EditValueChanged += new System.EventHandler(this.cb_City_EditValueChanged);
            // 
            // cb_Country
            // 
            this.cb_Country.Location = new System.Drawing.Point(571, 73);
            this.cb_Country.Name = "cb_Country";
            this.cb_Country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-7))});
            this.cb_Country.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)2;
            this.cb_Country.Size = new System.Drawing.Size(120, 20);
            this.cb_Country.TabIndex = 15;
            // 
            // tlst_org
            // 
            this.tlst_org.EditValue = "";
            this.tlst_org.Location = new System.Drawing.Point(104, 27);
            this.tlst_org.Name = "tlst_org";
            this.tlst_org.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.tlst_org.Properties.ImmediatePopup = true;
            this.tlst_org.Properties.PopupFilterMode = (DevExpress.XtraEditors.PopupFilterMode)1;
            this.tlst_org.Properties.TreeList = this.treeListLookUpEdit1TreeList;
            this.tlst_org.Properties.ValidateOnEnterKey = true;
            this.tlst_org.Size = new System.Drawing.Size(120, 20);
            this.tlst_org.TabIndex = 10;
            this.tlst_org.EditValueChanged += new System.EventHandler(this.tlst_org_EditValueChanged);
            // 
            // treeListLookUpEdit1TreeList
            // 
            this.treeListLookUpEdit1TreeList.Location = new System.Drawing.Point(150, 34);
            this.treeListLookUpEdit1TreeList.Name = "treeListLookUpEdit1TreeList";
            this.treeListLookUpEdit1TreeList.OptionsBehavior.EnableFiltering = true;
            this.treeListLookUpEdit1TreeList.OptionsBehavior.ReadOnly = true;
            this.treeListLookUpEdit1TreeList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.treeListLookUpEdit1TreeList.OptionsFilter.AllowFilterEditor = false;
            this.treeListLookUpEdit1TreeList.OptionsFilter.AllowMRUFilterList = false;
            this.treeListLookUpEdit1TreeList.OptionsFilter.FilterMode = (DevExpress.XtraTreeList.FilterMode)2;
            this.treeListLookUpEdit1TreeList.OptionsFilter.ShowAllValuesInFilterPopup = true;
            this.treeListLookUpEdit1TreeList.OptionsLayout.AddNewColumns = false;
            this.treeListLookUpEdit1TreeList.OptionsMenu.EnableFooterMenu = false;
            this.treeListLookUpEdit1TreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListLookUpEdit1TreeList.OptionsSelection.UseIndicatorForSelection = true;
            this.treeListLookUpEdit1TreeList.OptionsView.ShowAutoFilterRow = true;
            this.treeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListLookUpEdit1TreeList.Size = new System.Drawing.Size(400, 200);
            this.treeListLookUpEdit1TreeList.TabIndex = 0;
            // 
            // FrmVillage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 254);
            this.Controls.Add(this.tlst_org);
            this.Controls.Add(this.dt_CompletionDate);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tb_villageNo);
            this.Controls.Add(this.cb_Country);
            this.Controls.Add(this.cb_City);
            this.Controls.Add(this.cb_Province);
            this.Controls.Add(this.cb_villagetype);
            this.Controls.Add(this.tb_villagename);
            this.Controls.Add(this.tb_villageAdress);
            this.Controls.Add(this.tb_ChargeArea);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label1);
            this.Name = "FrmVillage";
            this.Text = "社区信息维护";
            this.Load += new System.EventHandler(this.NewVillage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tb_ChargeArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_villagename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_villageAdress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_villagetype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_villageNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_CompletionDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_CompletionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Province.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_City.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlst_org.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
