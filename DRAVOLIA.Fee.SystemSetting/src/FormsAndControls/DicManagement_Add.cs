/*
 * Popup form that adds, edits or shows a dictionary entry, depending on which constructor built
 * it. Each constructor sets Flag and registers its operators. The Load handler fills the status
 * combo from the status enum and, in edit mode, copies the entry into the controls. The add/save
 * operator builds a fresh entry from the trimmed fields, then calls Create when Flag is 0 or
 * Update with the original ID when Flag is 1, and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared.Classes;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Entity.Enums;
using arvato.WebFrame.Infrastructure.Util;
using CYLEREL.UI.Components;

namespace DRAVOLIA.Fee.SystemSetting.FormsAndControls
{
    /// <summary>
    /// 数据字典管理
    /// </summary>
    public partial class DicManagement_Add : BasePopForm
    {
        [System.Runtime.InteropServices.DllImport("user32.dll ", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);
        [System.Runtime.InteropServices.DllImport("user32.dll ", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        /// <summary>
        /// Resolved lazily, so the service is only fetched when a save runs.
        /// </summary>
        private Lazy<ISysDicBusiness> _SysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
        private SysDic Edit_Dic;

        /// <summary>
        /// 0 means add and 1 means edit or view; both Load and the save handler branch on it.
        /// </summary>
        int Flag;
        string Edit_Key;//编辑时用的主要控制
        string Edit_SysDicID;
        /// <summary>
        /// Add mode: tb_Key stays editable and saving creates a new entry.
        /// </summary>
        public DicManagement_Add()
        {
            InitializeComponent();
            this.Operators.Add(new Operator() { Name = "新增", Icon = null, SortIndex = 0, Click = btn_Add_Click });
            this.Operators.Add(new Operator() { Name = "取消", Icon = null, SortIndex = 1, Click = btn_Cancel_Click });
            Flag = 0;
        }
        public DicManagement_Add(SysDic Edit_Dic)
        {
            Flag = 1;
            this.Edit_Dic = Edit_Dic;
            InitializeComponent();
            this.Operators.Add(new Operator() { Name = "保存", Icon = null, SortIndex = 0, Click = btn_Add_Click });
            this.Operators.Add(new Operator() { Name = "取消", Icon = null, SortIndex = 1, Click = btn_Cancel_Click });
        }
        /// <summary>
        /// View mode: the int argument is not used, and only the close operator is registered, so
        /// this form offers no save.
        /// </summary>
        public DicManagement_Add(SysDic Edit_Dic, int i)
        {
            Flag = 1;
            this.Edit_Dic = Edit_Dic;
            InitializeComponent();
            this.Operators.Add(new Operator() { Name = "关闭", Icon = null, SortIndex = 1, Click = btn_Cancel_Click });
            foreach (Control c in this.Controls)
            {
                // Reading Handle creates each control's native window; the value read at index -16
                // is written back with the constant added, and each control is then disabled with
                // black text.
                SetWindowLong(c.Handle, -16, 0x08000000 + GetWindowLong(c.Handle, -16));
                c.ForeColor = System.Drawing.Color.Black;
                c.Enabled = false;
            }
        }
        private void DicManagement_Add_Load(object sender, EventArgs e)
        {
            // Index 1 is treated as enabled and 0 as not enabled, here and in the edit branch
            // below.
            List<NameValue<int?>> _List = EnumUtil.EnumToNameValue(typeof(EnumSysDicStatus));
            cb_IsUing.Properties.Items.AddRange(_List);
            if (_List.Count > 0)
            {
                cb_IsUing.SelectedIndex = 0;
            }
            if (Flag == 0)
            {
                this.tb_Key.Enabled = true;
                this.cb_IsUing.SelectedIndex = 1;   //是否启用：默认
                return;
            }
            if (Flag == 1)
            {
                // The key is locked while editing because Update matches the entry by ID, which
                // comes from Edit_Dic.
                this.tb_Key.Enabled = false;
                Edit_SysDicID = this.Edit_Dic.ID.ToString();
                Edit_Key = this.tb_Key.Text = this.Edit_Dic.Key;   //记录要编辑的字典Key
                this.tb_Name.Text = this.Edit_Dic.Name;
                this.rtb_Description.Text = this.Edit_Dic.Description;
                // For example, IsEnabled true selects index 1.
                this.cb_IsUing.SelectedIndex = this.Edit_Dic.IsEnabled ? 1 : 0;
                return;
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only key stops here, before any service call.
            if (String.IsNullOrWhiteSpace(this.tb_Key.Text.Trim()))
            {
                XtraMessage.Show("字典名称不能为空!");
                return;
            }

            // A new object is built even when editing, so only ID is carried over from Edit_Dic;
            // any field not on this form is not copied.
            SysDic _Dic = new SysDic();
            _Dic.Key = this.tb_Key.Text.Trim();
            _Dic.Name = this.tb_Name.Text.Trim();
            _Dic.Description = this.rtb_Description.Text.Trim();

            // Status is read back by comparing the selected item's text with the enabled label,
            // not by its index.
            _Dic.IsEnabled = (this.cb_IsUing.SelectedItem.ToString() == "启用" ? true : false);

            if (Flag == 0)
            {
                _SysDicBusiness.Value.Create(_Dic);
                XtraMessage.Show("新增成功!");
                this.Close();
            }
            else if (Flag == 1)
            {
                if (Edit_Dic != null)
                {
                    // Copying the ID makes Update target the entry being edited.
                    _Dic.ID = Edit_Dic.ID;
                }
                _SysDicBusiness.Value.Update(_Dic);
                XtraMessage.Show("更新成功!");
                this.Close();
            }
        }
    }
}
