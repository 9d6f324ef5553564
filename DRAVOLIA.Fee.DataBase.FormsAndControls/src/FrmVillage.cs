/*
 * Loads one village record by ID and shows it either for editing, where a save operator writes the
 * form back through IVillageBusiness, or read-only with all controls disabled. The designer wires
 * NewVillage_Load, which fills the dropdowns and then copies the village's fields into the
 * controls. Selection changes cascade: the org picker fills the village number from the org code,
 * the province list rebuilds the city list, and the city list rebuilds the county list. On save,
 * the checks run first and then the same village object loaded in the constructor is changed and
 * passed to VillageUpdate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DevExpress.XtraEditors;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;
using System.Text.RegularExpressions;
using Entities = DRAVOLIA.Fee.Entity;
using BriroVan;
using Entity = DRAVOLIA.Fee.Entity;
using Model = DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model;
using System.Runtime.InteropServices;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Entity.DataBase;
using System.Drawing;


namespace DRAVOLIA.Fee.DataBase.FormsAndControls
{
    public partial class FrmVillage : BasePopForm
    {
        /// <summary>
        /// Win32 constants for GetWindowLong/SetWindowLong: the window-style index and the disabled
        /// style bit.
        /// </summary>
        private const int GWL_STYLE = -16;
        private const int WS_DISABLED = 0x08000000;

        [DllImport("user32.dll ", SetLastError = false)]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);
        [DllImport("user32.dll ", SetLastError = false)]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        #region 实例化

        /// <summary>
        /// Lazy, so the business service is only resolved on first use, which is the GetVillageById
        /// call in either constructor.
        /// </summary>
        private Lazy<IVillageBusiness> villageBusiness = new Lazy<IVillageBusiness>(ServiceFactory.GetService<IVillageBusiness>);
        /// <summary>
        /// Loaded once in the constructor; the load handler reads it and the save operator changes
        /// this same instance before sending it to VillageUpdate.
        /// </summary>
        private Village village;
        /// <summary>
        /// 工厂
        /// </summary>
        private Lazy<ISysDicBusiness> _dicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();

        #endregion

        #region 构造函数
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="villageId"></param>
        public FrmVillage(Guid villageId)
        {
            InitializeComponent();
            InitOperations();
            village = villageBusiness.Value.GetVillageById(villageId);
            // Subscribed after InitializeComponent has wired NewVillage_Load, so it runs second,
            // after the org tree has been bound.
            this.Load += FrmVillage_Load;
        }

        /// <summary>
        /// 查看详细
        /// </summary>
        /// <param name="villageId"></param>
        public FrmVillage(Guid villageId,int i)
        {
            InitializeComponent();
            // The detail view gets only a close operator; InitOperations is not called, so there
            // is no save operator.
            this.Operators.Add(new Operator
            {
                Name = "关闭",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    this.Close();
                }
            });
            village = villageBusiness.Value.GetVillageById(villageId);
            this.Load += FrmVillage_Load;
            tb_villageNo.Enabled = true;
            tb_villagename.Enabled = true;
            // Covers only the form's direct child controls.
            foreach (Control item in this.Controls)
            {
                // Reading Handle creates the native window if needed; the disabled bit is added to
                // the existing style, and the colour is set to black before Enabled is set to
                // false.
                SetWindowLong(item.Handle, GWL_STYLE, WS_DISABLED + GetWindowLong(item.Handle, GWL_STYLE));
                item.ForeColor = Color.Black;
                item.Enabled = false;
            }
        }
        #endregion

        #region 方法
        private void FrmVillage_Load(object sender,EventArgs e)
        {
            // Relies on the tree list having at least one column at this point; the filter row
            // then matches any text the user types anywhere in a cell, not only at the start.
            treeListLookUpEdit1TreeList.Columns[0].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
        }

        /// <summary>
        /// Returns the text after "s=" up to the first following ";". For str "a=1;b=2;" and s "b",
        /// the pattern becomes (?&lt;=(b=))[.\s\S]*?(?=(;)) and the result is "2"; with no match,
        /// the result is an empty string.
        /// </summary>
        private string GetValue(string str, string s)
        {
            string e = ";";
            s = s + "=";
            const string pattern = @"(?<=({0}))[.\s\S]*?(?=({1}))";
            Regex rg = new Regex(string.Format(pattern, s, e), RegexOptions.Multiline | RegexOptions.Singleline);
            return rg.Match(str).Value;
        }

        private void NewVillage_Load(object sender, EventArgs e)
        {
            // Fills the lists first so ChangeSelectItem has items to match against.
            LoadCblist();
            if (village != null)
            {
                tb_villagename.Text = village.VillageName;
                if(village.OrgID.HasValue)
                {
                    // Setting EditValue raises tlst_org_EditValueChanged, which fills the village
                    // number from the org code; the picker is then locked so the org can't change.
                    tlst_org.EditValue = village.OrgID;
                    tlst_org.Enabled = false;
                }
                
                tb_villageAdress.Text = village.Address;
                // A null area shows as empty text, and a null ShowYearlyFee leaves the box
                // unchecked.
                tb_ChargeArea.Text = village.ChargeArea != null ? village.ChargeArea.ToString() : "";
                cb_yearlyfee.Checked = village.ShowYearlyFee != null && village.ShowYearlyFee.Value;
                DateTime? completionDate = village.CompletionDate;
                if (completionDate != null)
                {
                    dt_CompletionDate.Text = completionDate.Value.ToShortDateString();
                }
                // The order matters: selecting a province rebuilds the city list and selecting a
                // city rebuilds the county list, so city and county must be chosen after their
                // parents or they would be cleared.
                if (village.ProvinceId != null)
                {
                    ChangeSelectItem(village.ProvinceId,cb_Province);
                }
                if (village.CityId != null)
                {
                    ChangeSelectItem(village.CityId, cb_City);
                }
                if (village.CountyId != null)
                {
                    ChangeSelectItem(village.CountyId, cb_Country);
                }
                if (village.VillageType != null)
                {
                    ChangeSelectItem(village.VillageType, cb_villagetype);
                }
            }
        }

        /// <summary>
        /// Picks the item whose ID equals ID. If none matches, the selection becomes null; if two
        /// match, SingleOrDefault throws. Cast throws if any item is not a DicItem.
        /// </summary>
        private void ChangeSelectItem(Guid? ID, ComboBoxEdit cb)
        {
            IEnumerable<DicItem> source = cb.Properties.Items.Cast<DicItem>();
            cb.SelectedItem = source.SingleOrDefault(x => x.ID == ID);
        }

        private void InitOperations()
        {
            this.Operators.Add(new Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    // Null and empty-string org values are both rejected; Guid.Parse below throws
                    // if the text is not a GUID.
                    if (tlst_org.EditValue == null)
                    {
                        XtraMessage.Show("请选择管理处！");
                        return;
                    }
                    var str1 = tlst_org.EditValue.ToString();
                    if (string.IsNullOrEmpty(str1))
                    {
                        XtraMessage.Show("请选择管理处！");
                        return;
                    }
                    // OrgID and VillageNo are written before the remaining checks, so an early
                    // return below still leaves them changed on the in-memory village.
                    village.OrgID = Guid.Parse(str1);
                    village.VillageNo = tb_villageNo.Text;
                    if (string.IsNullOrWhiteSpace(tb_villageAdress.Text))
                    {
                        XtraMessage.Show("社区地址不能为空！");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(cb_Province.Text))
                    {
                        XtraMessage.Show("省不能为空！");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(cb_City.Text))
                    {
                        XtraMessage.Show("市不能为空！");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(cb_Country.Text))
                    {
                        XtraMessage.Show("区不能为空！");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(tb_ChargeArea.Text))
                    {
                        XtraMessage.Show("建筑面积不能为空！");
                        return;
                    }

                    //验证面积
                    Boolean validateNum = ValidateBusiness.ValidateDoubleNum(tb_ChargeArea.Text.Trim());
                    if (!validateNum)
                    {
                        XtraMessage.Show("建筑面积输入格式存在错误，最多保留两位小数！");
                        return;
                    }
                    var villageType = cb_villagetype.SelectedItem as DicItem;
                    // Village type is always overwritten, with null when nothing is selected; the
                    // project below is only written when one is selected.
                    Guid? villageTypeId = villageType == null ? (Guid?)null : villageType.ID;

                    if (dt_CompletionDate.EditValue != null)
                    {
                        village.CompletionDate = Convert.ToDateTime(dt_CompletionDate.EditValue);
                    }
                    village.ChargeArea = Convert.ToDecimal(tb_ChargeArea.Text.Trim());
                    village.Address = tb_villageAdress.Text;
                    var selectProvince = cb_Province.SelectedItem as DicItem;
                    // Each level is written only if its parent is selected, so a county is never
                    // stored without its city and province.
                    if (selectProvince != null)
                    {
                        village.ProvinceId = selectProvince.ID;
                        var selectCity = cb_City.SelectedItem as DicItem;
                        if (selectCity != null)
                        {
                            village.CityId = selectCity.ID;
                            var selectCountry = cb_Country.SelectedItem as DicItem;
                            if (selectCountry != null)
                            {
                                village.CountyId = selectCountry.ID;
                            }
                        }
                    }
                    var selectProject = cboPorjectNo.SelectedItem as DicItem;
                    if (selectProject != null)
                    {
                        village.ProjectId = selectProject.ID;
                    }
                    village.VillageType = villageTypeId;
                    village.ShowYearlyFee = cb_yearlyfee.Checked;
                    // The object passed here is the one loaded in the constructor, so any field
                    // not set above keeps its loaded value.
                    villageBusiness.Value.VillageUpdate(village);

                    this.Close();
                    this.DialogResult = DialogResult.OK;
                }

            });
        }

        /// <summary>
        /// 加载下拉框
        /// </summary>
        private void LoadCblist()
        {
           
            // Flag 0 is used for a new village or one without an org, and 1 otherwise.
            if (village == null || !village.OrgID.HasValue)
            {
                BindTreeList(0);
            }
            else
            {
                BindTreeList(1);
            }
            this.cb_villagetype.Properties.Items.AddRange(villageBusiness.Value.GetVillageTypes("VillageType"));
            if (this.cb_villagetype.Properties.Items.Count != 0)
            {
                // Selects the first type by default; NewVillage_Load later replaces this when the
                // village has a type.
                this.cb_villagetype.SelectedIndex = 0;
            }
            // Index 0 is a blank item with Guid.Empty, so the list always has something to select
            // even when GetProvince returns null.
            this.cb_Province.Properties.Items.Add(new DicItem() { ID = Guid.Empty, Name = string.Empty });
            if (villageBusiness.Value.GetProvince() != null)
            {
                this.cb_Province.Properties.Items.AddRange(villageBusiness.Value.GetProvince());
            }
            // Selecting index 0 raises cb_Province_EditValueChanged, which builds the city list
            // for the blank item.
            this.cb_Province.SelectedIndex = 0;

            var vList = _dicBusiness.Value.GetDicItemsByKey("VillageProjectType");
            this.cboPorjectNo.Properties.Items.AddRange(vList);
            if (village != null)
            {
                if (village.ProjectId.HasValue)
                {
                    if (vList != null && vList.Count > 0)
                    {
                        // There is no blank item here, so k matches the position in vList. For IDs
                        // [A, B, C] and ProjectId B, index 1 is selected.
                        int k = 0;
                        foreach (var temp in vList)
                        {
                            if (temp.ID.ToString() == village.ProjectId.ToString())
                            {
                                cboPorjectNo.SelectedIndex = k;
                                // Stops at the first match, which also ends LoadCblist.
                                return;
                            }
                            k++;
                        }
                    }
                }
                
            }
        }

        private void cb_Province_EditValueChanged(object sender, EventArgs e)
        {
            // The city list is cleared and gets a blank item at index 0, so a stale city from the
            // previous province is never left selected.
            cb_City.Properties.Items.Clear();
            var selectProvince = cb_Province.SelectedItem as DicItem;
            this.cb_City.Properties.Items.Add(new DicItem() { ID = Guid.Empty, Name = string.Empty });
            if (selectProvince != null)
            {
                
                // The blank item has ID Guid.Empty, so ID.Value does not throw for it and the
                // lookup runs with Guid.Empty.
                this.cb_City.Properties.Items.AddRange(villageBusiness.Value.GetCityByProvinceId(selectProvince.ID.Value));
            }
            this.cb_City.SelectedIndex = 0;
        }

        private void cb_City_EditValueChanged(object sender, EventArgs e)
        {
            cb_Country.Properties.Items.Clear();
            var selectCity = cb_City.SelectedItem as DicItem;
            this.cb_Country.Properties.Items.Add(new DicItem() { ID = Guid.Empty, Name = string.Empty });
            if (selectCity != null)
            {
                
                // Uses the same service lookup as the province handler, passing the selected
                // city's ID.
                this.cb_Country.Properties.Items.AddRange(villageBusiness.Value.GetCityByProvinceId(selectCity.ID.Value));
            }
            // Choosing index 0 leaves no county selected until the user picks one.
            this.cb_Country.SelectedIndex = 0;
        }


        private  void BindTreeList(int flag)
        {
            var orgList = villageBusiness.Value.GetSysOrgList(flag);

            this.tlst_org.Text = string.Empty;
            // ID and ParentID build the tree hierarchy, and ValueMember makes EditValue the org's
            // ID, which the save operator parses as a Guid.
            this.tlst_org.Properties.TreeList.KeyFieldName = "ID";
            this.tlst_org.Properties.TreeList.ParentFieldName = "ParentID";

            this.tlst_org.Properties.DataSource = orgList;
            this.tlst_org.Properties.ValueMember = "ID";
            this.tlst_org.Properties.DisplayMember = "Name";
        }

        private void tlst_org_EditValueChanged(object sender, EventArgs e)
        {
            var str1 = tlst_org.EditValue == null ? null : tlst_org.EditValue.ToString();
            if (string.IsNullOrEmpty(str1))
            {
                // An empty selection leaves the village number as it was.
                return;
            }

            var guid = Guid.Parse(str1);
            var org = villageBusiness.Value.GetSysOrgById(guid);
            if (org != null)
            {
                this.tb_villageNo.Text = org.OrgCode;
            }
            else
            {
                // For an unknown org, both the picker text and the village number are cleared.
                tlst_org.Text = string.Empty;
                tb_villageNo.Text = string.Empty;
            }
        }
        #endregion
    }
}
