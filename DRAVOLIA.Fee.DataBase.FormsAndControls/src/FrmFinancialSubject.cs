/*
 * Edits a financial subject's code, name and the set of charge items it contains. Both
 * constructors build the controls, fill the left list through BindList and, when state is not 1,
 * load the subject and its linked items into the right list. The first constructor adds a save
 * operator that creates or updates the subject and rewrites its links from the right list. The
 * second adds only a close operator and disables the controls for viewing. The two arrow buttons
 * move checked items between the left list (available) and the right list (contained).
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DevExpress.XtraEditors.Controls;
using CYLEREL.UI.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.DataBase.FormsAndControls
{
    public partial class FrmFinancialSubject : BasePopForm
    {
        /// <summary>
        /// Each service is resolved only when its Value is first read.
        /// </summary>
        private Lazy<IFinancialSubjectBusiness> _business = ServiceFactory.GetLazyService<IFinancialSubjectBusiness>();
        private Lazy<IChargItemBusiness> _chargBusiness = ServiceFactory.GetLazyService<IChargItemBusiness>();
        private Lazy<IFinancialSubjectInfoBusiness> _subjectInfoBusiness = ServiceFactory.GetLazyService<IFinancialSubjectInfoBusiness>();

        /// <summary>
        /// Loaded only when state is not 1; the state 2 save path writes back to this instance, so
        /// for state 1 it stays null.
        /// </summary>
        FinancialSubject financial;
        /// <summary>
        /// state 1 means create and ignores subjectId; any other value loads subjectId. Save
        /// handles only 1 and 2, and other values close after validation without writing.
        /// </summary>
        public FrmFinancialSubject(int state, Guid subjectId)
        {

            InitializeComponent();

            // BindList runs before the subject's own items are added on the right. Those items are
            // already linked, so BindList leaves them out of the left list and they do not appear
            // twice.
            BindList();

            //修改or查看时，绑定数据
            if (state != 1)
            {
                financial = _business.Value.GetDtoById(subjectId);
                txtNo.Text = financial.FinancialSubjectNo;
                txtName.Text = financial.FinancialSubjectName;
                List<FinancialSubjectInfo> fsis = _subjectInfoBusiness.Value.GetInfosByID(subjectId);
                if (fsis != null)
                {
                    foreach (FinancialSubjectInfo fsi in fsis)
                    {
                        // One lookup per link fetches the display name; the item value is the
                        // charge item Guid, which save parses back.
                        ChargItem c = _chargBusiness.Value.GetDtoById(fsi.ChargItemId);
                        this.clbNow.Items.Add(fsi.ChargItemId, c.ItemName);
                    }
                }
            }

            this.Operators.Add(new Operator()
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = new DevExpress.XtraBars.ItemClickEventHandler(
                    (sender, e) =>
                    {
                        // Code is checked before name; the first empty field shows a message and
                        // the form stays open.
                        if (string.IsNullOrWhiteSpace(txtNo.Text))
                        {
                            XtraMessage.Show("财务科目编号不能为空!");
                            return;
                        }
                        if (string.IsNullOrWhiteSpace(txtName.Text))
                        {
                            XtraMessage.Show("财务科目名称不能为空!");
                            return;
                        }
                        List<FinancialSubjectInfo> details = new List<FinancialSubjectInfo>();
                        switch (state)
                        {
                            case 1:
                                {
                                    FinancialSubject fs = new FinancialSubject()
                                    {
                                        FinancialSubjectNo = txtNo.Text,
                                        FinancialSubjectName = txtName.Text
                                    };

                                    // The subject is created first because each detail row needs
                                    // the ID that Create returns.
                                    FinancialSubject resultSubject = _business.Value.Create(fs);
                                    //插入详细
                                    foreach (CheckedListBoxItem item in this.clbNow.Items)
                                    {
                                        FinancialSubjectInfo fsi = new FinancialSubjectInfo()
                                        {
                                            FinancialSubjectId = resultSubject.ID,
                                            ChargItemId = Guid.Parse(item.Value.ToString())
                                        };
                                        details.Add(fsi);
                                    }
                                    _subjectInfoBusiness.Value.CreateList(details);
                                }
                                break;
                            case 2:
                                {
                                    financial.FinancialSubjectNo = txtNo.Text;
                                    financial.FinancialSubjectName = txtName.Text;
                                    _business.Value.Update(financial);
                                    // The old links are deleted and rebuilt from the right list,
                                    // which replaces the whole set; an empty right list leaves the
                                    // subject with no items.
                                    _subjectInfoBusiness.Value.DeleteFinancialSubjectInfos(financial.ID);
                                    foreach (CheckedListBoxItem item in this.clbNow.Items)
                                    {
                                        FinancialSubjectInfo fsi = new FinancialSubjectInfo()
                                        {
                                            FinancialSubjectId = financial.ID,
                                            ChargItemId = Guid.Parse(item.Value.ToString())
                                        };
                                        details.Add(fsi);
                                    }
                                    _subjectInfoBusiness.Value.CreateList(details);
                                }
                                break;
                        }

                        this.Close();
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                )
            });
        }
        /// <summary>
        /// Viewing overload: it loads the same way as the editing one, but offers only a close
        /// operator and locks the controls.
        /// </summary>
        public FrmFinancialSubject(int state, Guid subjectId, int i)
        {
            InitializeComponent();

            BindList();

            //修改or查看时，绑定数据
            if (state != 1)
            {
                financial = _business.Value.GetDtoById(subjectId);
                txtNo.Text = financial.FinancialSubjectNo;
                txtName.Text = financial.FinancialSubjectName;

                List<FinancialSubjectInfo> fsis = _subjectInfoBusiness.Value.GetInfosByID(subjectId);
                if (fsis != null)
                {
                    foreach (FinancialSubjectInfo fsi in fsis)
                    {
                        ChargItem c = _chargBusiness.Value.GetDtoById(fsi.ChargItemId);
                        this.clbNow.Items.Add(fsi.ChargItemId, c.ItemName);
                    }
                }
            }

            this.Operators.Add(new Operator()
            {
                Name = "关闭",
                Icon = null,
                SortIndex = 0,
                Click = new DevExpress.XtraBars.ItemClickEventHandler(
                    (sender, e) =>
                    {
                        this.Close();
                    }
                )
            });

            #region 控件设为只读
            // For each top-level control, index -16 (GWL_STYLE) gets 0x08000000 (WS_DISABLED)
            // added to its window style. The text is then set black and the control disabled.
            for (int j = 0; j < this.Controls.Count; j++)
            {
                SetWindowLong(this.Controls[j].Handle, -16, 0x08000000 + GetWindowLong(this.Controls[j].Handle, -16));
                this.Controls[j].ForeColor = System.Drawing.Color.Black;
                this.Controls[j].Enabled = false;
            }
            #endregion
            // The loop also disabled both lists; re-enabling them lets the user scroll and check,
            // while the move buttons stay disabled, so nothing can be moved.
            clbAll.Enabled = true;
            clbNow.Enabled = true;
        }


        /// <summary>
        /// Win32 window style accessors used only by the read-only loop above.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32.dll ", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(
            IntPtr hWnd,
            int nIndex,
            int wndproc
            );
        [System.Runtime.InteropServices.DllImportAttribute("user32.dll ", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(
            IntPtr hWnd,
            int nIndex
            );

        /// <summary>
        /// Fills the left list with not-deleted charge items whose ID is not linked to any subject
        /// in the list AllFSInfo returns.
        /// </summary>
        private void BindList()
        {
            List<Model.DataBase.ChargItemInfo> li = _chargBusiness.Value.AllNotDeleted().Select(
                item => new Model.DataBase.ChargItemInfo
                {
                    ID = item.ID,
                    ItemNo = item.ItemCode,
                    ItemName = item.ItemName
                }).ToList();

            // Gathers every linked charge item ID; each candidate below is tested with a linear
            // Contains.
            List<FinancialSubjectInfo> allFSI = _subjectInfoBusiness.Value.AllFSInfo();
            List<Guid> fsisChargeItem = new List<Guid>();
            foreach (FinancialSubjectInfo fsi in allFSI)
            {
                fsisChargeItem.Add(fsi.ChargItemId);
            }
            foreach (var item in li)
            {
                if (!fsisChargeItem.Contains(item.ID))
                {
                    clbAll.Items.Add(item.ID, item.ItemName);
                }
            }

        }

        #region 左右收费项目

        /// <summary>
        /// Moves checked items from left to right. Example: left A (checked), B, C (checked) gives
        /// right +A, +C and leaves B on the left. The moved items keep their checked state.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            List<CheckedListBoxItem> items = new List<CheckedListBoxItem>();
            foreach (CheckedListBoxItem item in this.clbAll.Items)
            {
                if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    items.Add(item);
                    this.clbNow.Items.Add(item);
                }
            }
            // Removal waits for a second pass so clbAll.Items is not changed while it is being
            // enumerated.
            foreach (var item in items)
            {
                this.clbAll.Items.Remove(item);
            }
        }

        /// <summary>
        /// Mirror of the left-to-right move: checked items on the right go back to the available
        /// list, and they are removed after the loop for the same reason.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            List<CheckedListBoxItem> items = new List<CheckedListBoxItem>();
            foreach (CheckedListBoxItem item in this.clbNow.Items)
            {
                if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    items.Add(item);
                    this.clbAll.Items.Add(item);
                }
            }
            foreach (var item in items)
            {
                this.clbNow.Items.Remove(item);
            }
        }
        #endregion
    }
}
