/*
 * Dialog that adds, edits or shows a data-dictionary item. The constructor sets the mode: no item
 * means add, an item means edit, and an item plus an int gives a view with only a close operator.
 * On load the status combo is filled from EnumSysDicItemStatus, the dictionary lookup is bound to
 * all non-deleted dictionaries, and in edit mode the item's values are copied in. Choosing a
 * dictionary fires cb_DicName_SelectedValueChanged, which reloads the parent lookup, so the
 * dictionary must be set before the parent. The save operator validates the inputs and hands a new
 * SysDicItem to Create or, in edit mode, to Update.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Util;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.IBusiness.System;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Common;
using DevExpress.XtraEditors.Controls;
namespace DRAVOLIA.Fee.SystemSetting.FormsAndControls
{
    public partial class DicItemManagement_Add : BasePopForm
    {
        /// <summary>
        /// Both services are resolved lazily, on the first access to Value.
        /// </summary>
        Lazy<ISysDicItemBusiness> _SysDicItemBusiness = ServiceFactory.GetLazyService<ISysDicItemBusiness>();
        Lazy<ISysDicBusiness> _SysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
        /// <summary>
        /// Item being edited or viewed; null in add mode, which is what _editMode tests.
        /// </summary>
        SysDicItem Edit_Dicitem;
        /// <summary>
        /// Entries behind cb_DicName, filled by BindCbList: a blank entry with Guid.Empty first,
        /// then one per dictionary. Load reads it back to preselect the edited item's dictionary.
        /// </summary>
        List<NameValue<Guid?>> Sclst;
        /// <summary>
        /// Name/value pairs built from EnumSysDicItemStatus; the value is the enum's int, compared
        /// later to map the combo to IsEnabled.
        /// </summary>
        List<NameValue<int?>> dicItemStatus = null;
        bool _editMode
        {
            get { return Edit_Dicitem != null; }
        }
        public DicItemManagement_Add()
        {
            InitializeComponent();
            this.Text = "新增数据字典项";
            this.Operators.Add(new Operator { Name = "新增", Icon = null, SortIndex = 0,
               Click = btn_Add_Click
            });
            this.Operators.Add(new Operator { Name = "取消", Icon = null, SortIndex = 1,
               Click = btn_Cancel_Click
            });
        }

        public DicItemManagement_Add(SysDicItem Edit_Dic)
        {
            // Set before InitializeComponent so the item is already present when the designer
            // wires events.
            Edit_Dicitem = Edit_Dic;
            InitializeComponent();
            this.Text = "编辑数据字典项";
            this.Operators.Add(new Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = btn_Add_Click
            });
            this.Operators.Add(new Operator
            {
                Name = "取消",
                Icon = null,
                SortIndex = 1,
                Click = btn_Cancel_Click
            });
        }

        //查看界面，窗体上不能操作
        public DicItemManagement_Add(SysDicItem Edit_Dic,int i)
        {
            Edit_Dicitem = Edit_Dic;
            InitializeComponent();
            this.Operators.Add(new Operator
            {
                Name = "关闭",
                Icon = null,
                SortIndex = 1,
                Click = btn_Cancel_Click
            });
            //列表不能点击
            foreach(Control c in this.Controls)
            {
                // -16 is GWL_STYLE and 0x8000000 is WS_DISABLED, so the native style of each child
                // control is changed to disabled; reading c.Handle creates the handle if it does
                // not yet exist.
                int oldStatus = SetWindowLong(c.Handle, -16, 0x8000000 + GetWindowLong(c.Handle, -16)); ///重新设定窗口属性   禁用窗口
                c.ForeColor = Color.Black;
                c.Enabled = false;
            }
            // The description memo is enabled again after the loop, so its text can still be
            // scrolled or selected.
            rtb_Description.Enabled = true;
        }

        #region 界面显示

        private void DicItemManagement_Add_Load(object sender, EventArgs e)
        {
            // Converts every enum member into a NameValue<int?> entry for the status combo.
            dicItemStatus = arvato.WebFrame.Infrastructure.Util.EnumUtil.EnumToNameValue(typeof(EnumSysDicItemStatus));
            cb_IsUing.Properties.Items.AddRange(dicItemStatus);
            // Guards SelectedIndex = 0, which has no item to select on an empty enum.
            if (dicItemStatus.Count > 0)
            {
                cb_IsUing.SelectedIndex = 0;
            }
            var dicList = _SysDicBusiness.Value.AllNotDeleted().ToList();
            if (!_editMode)//新增
            {
                // New items default to the entry whose value equals Enabled.
                cb_IsUing.SelectedItem = dicItemStatus.SingleOrDefault(va => va.Value == (int)EnumSysDicItemStatus.Enabled);
                tb_Key.Enabled = true;
                BindCbList(this.cb_DicName, dicList);
            }
            if (_editMode)//编辑
            {

                // The key cannot be changed while editing an existing item.
                tb_Key.Enabled = false;
                BindCbList(this.cb_DicName, dicList);
                // Setting EditValue raises EditValueChanged, which loads the parent list; a DicId
                // with no matching entry gives null and leaves the lookup empty.
                cb_DicName.EditValue = Sclst.Where(x => x.Value == Edit_Dicitem.DicId).Select(x => x.Value).SingleOrDefault();
                // Reads the list placed there by cb_DicName_SelectedValueChanged; null if the
                // handler has not bound one.
                var parentlist = cbo_parent.Properties.DataSource as List<SysDicItem>;
                if (parentlist != null)
                {
                    var parentItem = parentlist.SingleOrDefault(x => x.ID == Edit_Dicitem.ParentID);
                    if (parentItem != null)
                    {
                        cbo_parent.EditValue = parentItem.ID;
                    }
                }
                tb_Key.Text = Edit_Dicitem.Key;
                tb_Name.Text = Edit_Dicitem.Name;
                // Maps the stored bool onto the enum value so the matching combo entry is
                // selected.
                int isusing = Edit_Dicitem.IsEnabled ? (int)EnumSysDicItemStatus.Enabled : (int)EnumSysDicItemStatus.Disabled;
                cb_IsUing.SelectedItem = dicItemStatus.SingleOrDefault(va => va.Value == isusing);
                rtb_Description.Text = Edit_Dicitem.Description;
            }
        }

        /// <summary>
        /// 点击取消按钮发生的事件
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 点击添加按钮事件
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Checks run in order and the first failure shows a message and stops the save.
            if (this.cb_DicName.EditValue == null)
            {
                XtraMessage.Show("请选择合适的字典名称!");
                return;
            }
            if (string.IsNullOrWhiteSpace(tb_Key.Text.Trim()))
            {
                XtraMessage.Show("字典项编码不能为空!");
                return;
            }
            if (string.IsNullOrWhiteSpace(tb_Name.Text.Trim()))
            {
                XtraMessage.Show("字典项名称不能为空!");
                return;
            }
            if (cbo_parent.EditValue == null)
            {
                XtraMessage.Show("请填写正确的字典项父级!");
                return;
            }
            string name = tb_Name.Text.Trim();
            string key = tb_Key.Text.Trim();
            Guid? dicId = cb_DicName.EditValue as Guid?;
            string description = rtb_Description.Text.Trim();
            // Direct cast; EditValue has been checked for null just above.
            Guid parentId =(Guid)cbo_parent.EditValue;
            var sysdicitem = new SysDicItem
            {
                Key = key,
                Name = name,
                DicId = dicId,
                Description = description,
                IsEnabled = (cb_IsUing.SelectedItem as NameValue<int?>).Value == (int)EnumSysDicItemStatus.Enabled ? true : false
            };
            // A Guid.Empty parent leaves ParentID unset on the new item.
            if (parentId != Guid.Empty)
            {
                sysdicitem.ParentID = new Guid?(parentId);
            }
            if (!_editMode)
            {
                _SysDicItemBusiness.Value.Create(sysdicitem);
                XtraMessage.Show("新增成功！");
                this.Close();
                this.DialogResult = DialogResult.OK;
            }
            if (_editMode)
            {
                if (Edit_Dicitem != null)
                {
                    // Carries the existing ID so Update addresses the stored record instead of a
                    // new one.
                    sysdicitem.ID = Edit_Dicitem.ID; 
                }
                _SysDicItemBusiness.Value.Update(sysdicitem);
                XtraMessage.Show("更新成功!");
                this.Close();
                this.DialogResult = DialogResult.OK;
            }
        }

        //绑定comboBox数据源方法
        private void BindCbList(ComboBox combobox, List<SysDic> datasource)
        {
            // A local list that hides the Sclst field, so this overload leaves the field
            // unchanged.
            List<SysDic> Sclst;
            // Starts with one blank SysDic with ID Guid.Empty, so index 0, selected below, is the
            // blank row.
            Sclst = GenerationList(0);//生成list for cbo
            if (datasource != null)
            {
                foreach (var t in datasource)
                {
                    Sclst.Add(t);
                }
            }
            combobox.DisplayMember = "Name";
            combobox.ValueMember = "ID";
            combobox.DataSource = Sclst;
            combobox.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills a ComboBoxEdit's items with a blank Guid.Empty entry followed by one NameValue per
        /// dictionary, and replaces the Sclst field with that list.
        /// </summary>
        private void BindCbList(ComboBoxEdit comboboxEdit, List<SysDic> datasource)
        {
            Sclst = new List<NameValue<Guid?>>();
            Sclst.Insert(0, new NameValue<Guid?> { Name = "", Value = Guid.Empty });
            if (datasource != null)
            {
                foreach (var t in datasource)
                {
                    Sclst.Add(new NameValue<Guid?> { Name = t.Name, Value = t.ID });
                }
            }
            comboboxEdit.Properties.Items.AddRange(Sclst);
        }

        /// <summary>
        /// Same list as the ComboBoxEdit overload, but bound as the lookup's DataSource; the
        /// designer's ValueMember "Value" makes EditValue the dictionary ID.
        /// </summary>
        private void BindCbList(CustomLookUpEdit comboboxEdit, List<SysDic> datasource)
        {
            Sclst = new List<NameValue<Guid?>>();
            Sclst.Insert(0, new NameValue<Guid?> { Name = "", Value = Guid.Empty });
            if (datasource != null)
            {
                foreach (var t in datasource)
                {
                    Sclst.Add(new NameValue<Guid?> { Name = t.Name, Value = t.ID });
                }
            }
            comboboxEdit.Properties.DataSource = Sclst;
        }
 

        /// <summary>
        /// type 0 yields a single blank SysDic with ID Guid.Empty; any other value yields an empty
        /// list.
        /// </summary>
        private List<SysDic> GenerationList(int type)
        {
            //生成一个list，给cbo数据源用的
            List<SysDic> Sclist = new List<SysDic>();
            if (type == 0)
            {
                Sclist.Add(new SysDic { ID = Guid.Empty, Name = "" });
            }
            return Sclist;
        }
        #endregion

        //获取父级下拉列表
        private void cb_DicName_SelectedValueChanged(object sender, EventArgs e)
        {
            // Cleared first so a parent from the previous dictionary cannot stay selected.
            cbo_parent.EditValue = null;
            var node = this.cb_DicName.EditValue;
            if (node != null)
            {
                List<SysDicItem> list = null;
                if (Edit_Dicitem == null)
                {
                    // In add mode Guid.Empty is passed as the second argument; in edit mode the
                    // edited item's own ID is passed instead.
                    list = _SysDicItemBusiness.Value.GetSysDicItemsByDicId((Guid)node, Guid.Empty);
                }
                else
                {
                    list = _SysDicItemBusiness.Value.GetSysDicItemsByDicId((Guid)node, Edit_Dicitem.ID);
                }
                // A blank first row, which the next lines select, so no parent is picked by
                // default.
                list.Insert(0, new SysDicItem { Name = "" });
                if (list != null)
                {
                    this.cbo_parent.Properties.DataSource = list;
                    cbo_parent.EditValue = list.First().ID;
                }
            }
        }

        /// <summary>
        /// Win32 imports used only by the view constructor to read and write a control's window
        /// style.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll ", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);

        [System.Runtime.InteropServices.DllImport("user32.dll ", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
    }
}
