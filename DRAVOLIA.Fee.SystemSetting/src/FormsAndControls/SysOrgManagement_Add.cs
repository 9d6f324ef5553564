/*
 * Runs a popup dialog that adds, edits or shows one organization unit. The first constructor takes
 * a flag and an organization. With flag 0 (add), that organization is the parent. With flag 1
 * (edit), it is the unit being edited, and its parent is loaded through ISysOrgBusiness only to
 * show the parent's name. The second constructor fills the same fields read-only and offers only a
 * close action. Both constructors bind the type combo from the "OrgType" dictionary with a blank
 * first entry, and the status combo from EnumOrgStatus; the status row shows only while the type
 * named 管理处 is selected. The save action validates the inputs, builds a new SysOrg and passes it
 * to Create or Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Entity.Enums;
using System.Runtime.InteropServices;
using CYLEREL.UI.Components;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Entity.System;
using arvato.WebFrame.Infrastructure.Util;
using arvato.WebFrame.Infrastructure.Data;
using Winforms.Plugins.Shared.Classes;
using DevExpress.XtraBars;

namespace DRAVOLIA.Fee.SystemSetting.FormsAndControls
{
    public partial class SysOrgManagement_Add : BasePopForm
    {
        #region 服务类
        /// <summary>
        /// Lazy service handles from ServiceFactory; each service is resolved on first access to
        /// Value, which both constructors do at once for the dictionary service.
        /// </summary>
        private Lazy<ISysOrgBusiness> _SysOrgBusiness;
        private Lazy<ISysDicBusiness> _sysDicBusiness;
        #endregion
        #region 全局变量
        /// <summary>
        /// Unit being edited or viewed; it stays null in add mode, so the save path reads it only
        /// when Flag is 1.
        /// </summary>
        private SysOrg edit_Org = null;
        /// <summary>
        /// 0 means add and 1 means edit; btn_Add_Click branches on it to choose Create or Update.
        /// </summary>
        private int Flag;
        private string Edit_OrgName;
        private Guid Edit_SysOrgParentID;
        /// <summary>
        /// Organization passed to the constructor: the parent in add mode, the edited unit itself
        /// in edit and view modes.
        /// </summary>
        private SysOrg parentOrg;
        /// <summary>
        /// Items of the type combo, built by BindCbList; index 0 is a blank entry holding
        /// Guid.Empty, so real types start at index 1. The constructors look up the saved type here
        /// by its Guid.
        /// </summary>
        private List<NameValue<Guid?>> Sclst;
        /// <summary>
        /// Name/value pairs built from EnumOrgStatus; the int value is matched against the stored
        /// status to preselect it, and compared with 1 when saving.
        /// </summary>
        private List<NameValue<int?>> OrgStatusType;
        /// <summary>
        /// Win32 imports used only by the read-only constructor to change the native window style
        /// of each control.
        /// </summary>
        [DllImport("user32.dll ", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);
        [DllImport("user32.dll ", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        #endregion
        #region 构造函数
        public SysOrgManagement_Add(int Flag, SysOrg Edit_Org)
        {
            parentOrg = Edit_Org;
            _SysOrgBusiness = ServiceFactory.GetLazyService<ISysOrgBusiness>();
            _sysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
            InitializeComponent();
            // Must run after InitializeComponent, because binding sets the combo's index, which
            // raises cb_OrgType_SelectedIndexChanged and touches label4 and cb_OrgStatus.
            List<DicItem> dics = _sysDicBusiness.Value.GetDicItemsByKey("OrgType");
            this.BindCbList(this.cb_OrgType, dics);
            OrgStatusType = EnumUtil.EnumToNameValue(typeof(DRAVOLIA.Fee.Entity.Enums.EnumOrgStatus));
            cb_OrgStatus.Properties.Items.AddRange(OrgStatusType);
            // Guards against an empty enum list before picking the first status.
            if (OrgStatusType.Count > 0)
                cb_OrgStatus.SelectedIndex = 0;
            if (Flag == 0) //添加功能
            {
                parentOrg = Edit_Org;
                // Actions are toolbar operators of BasePopForm; add and edit share btn_Add_Click,
                // which tells them apart by Flag.
                Operators.Add(new Operator
                {
                    Name = "新增",
                    Icon = null,
                    SortIndex = 0,
                    Click = btn_Add_Click,
                });
                Operators.Add(new Operator
                {
                    Name = "取消",
                    Icon = null,
                    SortIndex = 2,
                    Click = (s, e) => { this.Close(); }
                });
                this.Flag = 0;
                // A null parent is allowed: the parent label stays empty and btn_Add_Click then
                // leaves ParentId unset.
                if (parentOrg != null)
                {
                    lbl_ParentName.Text = Edit_Org.Name;
                    Edit_SysOrgParentID = Edit_Org.ID;
                }

                // New units default to the second status entry; the status row stays hidden until
                // the selected type is 管理处.
                cb_OrgStatus.SelectedIndex = 1;
                label4.Visible = false;
                cb_OrgStatus.Visible = false;
                this.Text = "新增组织机构";

                if (((NameValue<Guid?>)cb_OrgType.SelectedItem).Name == "管理处")
                {
                    label4.Visible = true;
                    cb_OrgStatus.Visible = true;
                }

            }
            if (Flag == 1)//编辑
            {
                this.Flag = 1;
                edit_Org = Edit_Org;
                Operators.Add(new Operator
                {
                    Name = "保存",
                    Icon = null,
                    SortIndex = 0,
                    Click = btn_Add_Click,
                });
                Operators.Add(new Operator
                {
                    Name = "取消",
                    Icon = null,
                    SortIndex = 2,
                    Click = (s, e) => { this.Close(); }
                });
                // Only the parent's name is needed here, so the parent is fetched by the edited
                // unit's ParentId; a null result leaves the label blank.
                var SysOrg = _SysOrgBusiness.Value.GetDtoById(Edit_Org.ParentId);
                if (SysOrg != null)
                {
                    lbl_ParentName.Text = SysOrg.Name;
                }
                label4.Visible = false;
                cb_OrgStatus.Visible = false;
                Edit_OrgName = Edit_Org.Name;
                tb_Name.Text = Edit_Org.Name;
                tb_OrgCode.Text = Edit_Org.OrgCode;
                this.Text = "编辑组织机构";
                // A missing or empty type falls back to the blank first entry. Setting
                // SelectedItem raises cb_OrgType_SelectedIndexChanged, which already updates the
                // status row's visibility.
                if (edit_Org.OrgTypeId != null && edit_Org.OrgTypeId != Guid.Empty)
                {
                    cb_OrgType.SelectedItem = Sclst.SingleOrDefault(x => x.Value == edit_Org.OrgTypeId);
                    if (((NameValue<Guid?>)cb_OrgType.SelectedItem).Name == "管理处")
                    {
                        // When CheckOrgVillage returns true for this unit, the type combo is
                        // locked, so the 管理处 type can't be changed away.
                        if (_SysOrgBusiness.Value.CheckOrgVillage(edit_Org.ID))
                        {
                            cb_OrgType.Enabled = false;
                        }
                        label4.Visible = true;
                        cb_OrgStatus.Visible = true;
                    }
                }
                else
                {
                    cb_OrgType.SelectedIndex = 0;
                }

                // Example: a stored status whose int value is 1 selects the OrgStatusType entry
                // whose Value is 1.
                var status = (int)edit_Org.OrgStatus;
                cb_OrgStatus.SelectedItem = OrgStatusType.SingleOrDefault(x => x.Value == status);
            }

        }

        /// <summary>
        /// Read-only view of Edit_Org. It fills the fields the same way as edit mode, but adds only
        /// a close operator and disables every control at the end.
        /// </summary>
        public SysOrgManagement_Add(int Flag, SysOrg Edit_Org, int i)
        {
            parentOrg = Edit_Org;
            _SysOrgBusiness = ServiceFactory.GetLazyService<ISysOrgBusiness>();
            _sysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
            InitializeComponent();
            List<DicItem> dics = _sysDicBusiness.Value.GetDicItemsByKey("OrgType");
            this.BindCbList(this.cb_OrgType, dics);
            OrgStatusType = EnumUtil.EnumToNameValue(typeof(DRAVOLIA.Fee.Entity.Enums.EnumOrgStatus));
            cb_OrgStatus.Properties.Items.AddRange(OrgStatusType);
            if (OrgStatusType.Count > 0)
                cb_OrgStatus.SelectedIndex = 0;
            edit_Org = Edit_Org;
            Operators.Add(new Operator
            {
                Name = "关闭",
                Icon = null,
                SortIndex = 0,
                Click = (s, e) => { this.Close(); }
            });
            var SysOrg = _SysOrgBusiness.Value.GetDtoById(Edit_Org.ParentId);
            if (SysOrg != null)
            {
                lbl_ParentName.Text = SysOrg.Name;
            }
            label4.Visible = false;
            cb_OrgStatus.Visible = false;
            Edit_OrgName = Edit_Org.Name;
            tb_Name.Text = Edit_Org.Name;
            tb_OrgCode.Text = Edit_Org.OrgCode;
            if (edit_Org.OrgTypeId != null && edit_Org.OrgTypeId != Guid.Empty)
            {
                cb_OrgType.SelectedItem = Sclst.SingleOrDefault(x => x.Value == edit_Org.OrgTypeId);
                if (((NameValue<Guid?>)cb_OrgType.SelectedItem).Name == "管理处")
                {
                    label4.Visible = true;
                    cb_OrgStatus.Visible = true;
                }
            }
            else
            {
                cb_OrgType.SelectedIndex = 0;
            }

            var status = (int)edit_Org.OrgStatus;
            cb_OrgStatus.SelectedItem = OrgStatusType.SingleOrDefault(x => x.Value == status);
            // For each top-level control, index -16 (GWL_STYLE) reads and rewrites the Win32
            // window style, adding the WS_DISABLED bit. Enabled is then cleared and the text color
            // set to black. Reading Handle creates the native window if it does not exist yet.
            foreach (Control control in base.Controls)
            {
                SetWindowLong(control.Handle, -16, 134217728 + GetWindowLong(control.Handle, -16));
                control.ForeColor = System.Drawing.Color.Black;
                control.Enabled = false;
            }
        }
        #endregion
        #region 窗口事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SysOrgManagement_Add_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 添加/修改单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Add_Click(object sender, ItemClickEventArgs e)
        {
            #region 验证
            // Checks run in the order code, name, type; the first failure shows its message and
            // stops. The blank type entry has empty text, so it fails the third check.
            if (string.IsNullOrWhiteSpace(tb_OrgCode.Text.Trim()))
            {
                XtraMessage.Show(@"编号不能为空!");
                return;
            }
            if (string.IsNullOrWhiteSpace(tb_Name.Text.Trim()))
            {
                XtraMessage.Show(@"名称不能为空!");
                return;
            }
            if (string.IsNullOrWhiteSpace(cb_OrgType.Text.Trim()))
            {
                XtraMessage.Show(@"类别不能为空!");
                return;
            }
            #endregion

            // A fresh entity is built from the form. On update ID and parent are taken from
            // edit_Org, and every other field comes from the inputs.
            var SysOrg = new SysOrg();
            SysOrg.Name = tb_Name.Text.Trim();
            // When editing, parentOrg is the edited unit itself, which keeps its own parent.
            if (parentOrg != null)
                SysOrg.ParentId = Flag == 1 ? edit_Org.ParentId : parentOrg.ID;
            // Index 0 is the blank entry, so a real type gives its dictionary Guid and the blank
            // entry maps to Guid.Empty.
            if (cb_OrgType.SelectedIndex > 0)
            {
                SysOrg.OrgTypeId = ((NameValue<Guid?>)cb_OrgType.SelectedItem).Value;
            }
            else
            {
                SysOrg.OrgTypeId = Guid.Empty;
            }
            if (((NameValue<Guid?>)cb_OrgType.SelectedItem).Name == "管理处")
            {
                // Checked only in edit mode. Here parentOrg is the edited unit, so its own ID is
                // passed to IsChildOrgTypeById, and a true result aborts the save with a message.
                if (Flag == 1 && _SysOrgBusiness.Value.IsChildOrgTypeById(parentOrg.ID))
                {
                    XtraMessage.Show(@"该节点下已存在管理处，修改失败！");
                    return;
                }
                // A status value of 1 maps to Enabled and every other value maps to Disabled.
                SysOrg.OrgStatus = ((NameValue<int?>)cb_OrgStatus.SelectedItem).Value == 1 ? EnumOrgStatus.Enabled : EnumOrgStatus.Disabled;
            }
            else
            {
                // Units that are not management offices are always saved as Enabled.
                SysOrg.OrgStatus = EnumOrgStatus.Enabled;
            }
            SysOrg.OrgCode = tb_OrgCode.Text.Trim();
            // Starting from 0, SetStatusValue sets the UpdateRead flag for the Changfang system.
            // Each save therefore resets the push state to that single flag and the fail count to
            // zero.
            long pushStatus = DRAVOLIA.Fee.Entity.Status.PushStatusUtils.SetStatusValue(0, DRAVOLIA.Fee.Entity.Status.EnumSystem.Changfang, DRAVOLIA.Fee.Entity.Enums.EnumPushStatusIndex.UpdateRead,true);
            SysOrg.PushStatus = pushStatus;
            SysOrg.PushFailCount = 0;
            // Flag values other than 0 and 1 reach neither branch, so nothing is saved.
            if (Flag == 0)
            {
                _SysOrgBusiness.Value.Create(SysOrg);
                XtraMessage.Show("新增成功!");
                this.Close();
                // The caller receives OK only after a successful Create or Update; validation
                // failures return without setting it.
                this.DialogResult = DialogResult.OK;
            }
            else if (Flag == 1)
            {
                if (edit_Org != null)
                {
                    // A new SysOrg is sent, so Update receives only the fields set above plus this
                    // ID.
                    SysOrg.ID = edit_Org.ID;
                }
                _SysOrgBusiness.Value.Update(SysOrg);
                XtraMessage.Show("更新成功!");
                this.Close();
                this.DialogResult = DialogResult.OK;
            }
            return;
        }
        #endregion
        #region 绑定下拉框方法

        /// <summary>
        /// Handler the designer attaches to Load; it does nothing, so all setup happens in the
        /// constructors.
        /// </summary>
        private void SysOrgManagement_Add_Load_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 绑定类型
        /// </summary>
        /// <param name="combobox">绑定的控件</param>
        /// <param name="datasource">数据源</param>
        private void BindCbList(System.Windows.Forms.ComboBox combobox, List<DicItem> datasource)
        {
            // Uses the same blank-first layout as the DevExpress overload, but binds through
            // DataSource, showing Name and using ID as the value.
            List<DicItem> list = GenerationList(0);
            if (datasource != null)
            {
                foreach (DicItem item in datasource)
                {
                    list.Add(item);
                }
            }
            combobox.DisplayMember = "Name";
            combobox.ValueMember = "ID";
            combobox.DataSource = list;
            combobox.SelectedIndex = 0;
        }
        /// <summary>
        /// 绑定类型
        /// </summary>
        /// <param name="comboboxEdit">绑定的控件</param>
        /// <param name="datasource">数据源</param>
        private void BindCbList(DevExpress.XtraEditors.ComboBoxEdit comboboxEdit, List<DicItem> datasource)
        {
            // Sclst is replaced here, so the constructors may read it only after this call; a null
            // datasource leaves just the blank entry.
            Sclst = new List<NameValue<Guid?>>();
            Sclst.Insert(0, new NameValue<Guid?>
            {
                Name = "",
                Value = Guid.Empty
            });
            if (datasource != null)
            {
                foreach (DicItem item in datasource)
                {
                    Sclst.Add(new NameValue<Guid?>
                    {
                        Name = item.Name,
                        Value = item.ID
                    });
                }
            }
            comboboxEdit.Properties.Items.AddRange(Sclst);
            // Selecting index 0 raises cb_OrgType_SelectedIndexChanged, which hides the status row
            // because the blank name is not 管理处.
            comboboxEdit.SelectedIndex = 0;
        }

        /// <summary>
        /// 生成空白首项
        /// </summary>
        /// <param name="type">生成类型，0生成空白项</param>
        private List<DicItem> GenerationList(int type)
        {
            List<DicItem> list = new List<DicItem>();
            // Any type other than 0 returns an empty list.
            if (type == 0)
            {
                list.Add(new DicItem() { ID = Guid.Empty, Name = "" });
            }
            return list;
        }
        #endregion

        private void cb_OrgType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The status label and combo show for 管理处 and hide for every other type name. The cast
            // to NameValue<Guid?> matches the entries BindCbList adds.
            if (((NameValue<Guid?>)cb_OrgType.SelectedItem).Name == "管理处")
            {
                label4.Visible = true;
                cb_OrgStatus.Visible = true;
            }
            else
            {
                label4.Visible = false;
                cb_OrgStatus.Visible = false;
            }
        }
    }
}
