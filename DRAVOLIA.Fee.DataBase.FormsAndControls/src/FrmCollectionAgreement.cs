/*
 * Creates, edits or displays a bank collection agreement, which links one house to a bank account,
 * a bank or bank category, and a set of checked charge items. The constructor chosen sets the
 * mode. Create makes a time-based agreement code. Edit and view fetch the stored record and
 * resolve its house text, and view also disables every control. Load then picks the bank list from
 * the village's collection programme version, binds both pickers and copies the record into the
 * fields. Save validates the inputs in a fixed order, calls Create or Update, and links the
 * checked charge item IDs to the ID that comes back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CYLEREL.UI.Components;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Model;
using System.Runtime.InteropServices;

namespace DRAVOLIA.Fee.DataBase.FormsAndControls
{
    /// <summary>
    /// The Operators collection and CommitEvent used below are not declared in this class, so they
    /// come from BasePopForm's hierarchy.
    /// </summary>
    public class FrmCollectionAgreement : BasePopForm
    {
        /// <summary>
        /// Used only by the view-mode constructor to add the disabled style bit to each control's
        /// window.
        /// </summary>
        [DllImport("user32.dll ", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);
        /// <summary>
        /// Reads the current style bits so that the view-mode constructor can add the disabled bit
        /// to them instead of replacing them.
        /// </summary>
        [DllImport("user32.dll ", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        /// <summary>
        /// Each service is wrapped in Lazy, so it is resolved on the first use of Value. In edit
        /// and view mode that first use is the record lookup in the constructor.
        /// </summary>
        private Lazy<ICollectionAgreementBusiness> _collectionAgreement = ServiceFactory.GetLazyService<ICollectionAgreementBusiness>();
        private Lazy<IHouseChargeItemInfoBusiness> _houseChargeItemInfo = ServiceFactory.GetLazyService<IHouseChargeItemInfoBusiness>();
        private Lazy<IHouseInfoBusiness> _houseInfoBusiness = ServiceFactory.GetLazyService<IHouseInfoBusiness>();
        private Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();
        private Lazy<IChargItemBusiness> _itemBusiness = ServiceFactory.GetLazyService<IChargItemBusiness>();
        private Lazy<IBankInfoBusiness> _bankInfoBusiness = ServiceFactory.GetLazyService<IBankInfoBusiness>();
        private Lazy<IHouseInfoBusiness> _HouseBusiness = ServiceFactory.GetLazyService<IHouseInfoBusiness>();
        private Lazy<ICollectionProgrammeBusiness> _collectProgBusiness = ServiceFactory.GetLazyService<ICollectionProgrammeBusiness>();
        private Lazy<IBankCategoryInfoBusiness> _bankCategoryInfoBusiness = ServiceFactory.GetLazyService<IBankCategoryInfoBusiness>();

        /// <summary>
        /// House Guid that is saved with the agreement and checked for an existing agreement in
        /// create mode. It is set by the edit constructors, by Load from the record, and by the
        /// house picker.
        /// </summary>
        private Guid houseId = Guid.Empty;
        /// <summary>
        /// 0 means create; 1 means edit or view.
        /// </summary>
        private int Flag;
        private Guid editID;
        /// <summary>
        /// The stored record, loaded by the edit and view constructors. It stays null in create
        /// mode, which is how Load and the update path tell whether there is a record to copy from
        /// or update.
        /// </summary>
        private CollectionAgreementInfo collectionAgreementInfo;
        /// <summary>
        /// Display part of GetHouseNo's result, the text before the comma. Load shows it and
        /// disables the house box only when it is not blank.
        /// </summary>
        private string houseInfo = string.Empty;
        /// <summary>
        /// Items for the bank picker. Load fills it with bank categories or bank records, and
        /// BindCheckBoxList binds it as the picker's DataSource.
        /// </summary>
        private List<DicItem> defaultBankList = new List<DicItem>();
        /// <summary>
        /// Stays Guid.Empty unless the village's collection programme is NewVersion. It decides
        /// which lookup the bank info text uses.
        /// </summary>
        private Guid CollectVersion = Guid.Empty;
        /// <summary>
        /// Village id as passed to the constructor. Null or empty skips the programme lookup and
        /// uses the plain bank list.
        /// </summary>
        private string villageId = string.Empty;

        /// <summary>
        /// Disposed in Dispose if not null. InitializeComponent never assigns it, so it stays null
        /// here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtHouse;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbl_AgreementCode;
        private DevExpress.XtraEditors.TextEdit txt_BankCardNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_CustomerName;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckedListBoxControl cklst_Item;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_Identity;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private CYLEREL.UI.Components.CustomLookUpEdit cb_bankInfoList;
        private DevExpress.XtraEditors.TextEdit txtBankInfo;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtCollectStartCostPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl14;

        /// <summary>
        /// Create mode. The agreement code is the current time as a Windows file time, an 18-digit
        /// count of 100-nanosecond ticks, so it changes whenever the clock has advanced.
        /// </summary>
        public FrmCollectionAgreement(string vId = null)
        {
            villageId = vId;
            Flag = 0;
            InitializeComponent();
            // Edit and view modes replace this text in Load with the stored AgreementCode, so only
            // a new agreement keeps the generated value.
            lbl_AgreementCode.Text = DateTime.Now.ToFileTime().ToString();
            // Save (保存) and cancel (取消) are registered as operators of the base popup form, not as
            // buttons placed on this form.
            Operators.Add(new Winforms.Plugins.Shared.Classes.Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = this.btn_Add_Click
            });
            Operators.Add(new Winforms.Plugins.Shared.Classes.Operator
            {
                Name = "取消",
                Icon = null,
                SortIndex = 1,
                Click = this.btn_Cancel_Click
            });
            // Load runs before the form is first shown. The bank list and charge items are
            // therefore fetched then, not while the constructor runs.
            this.Load += FrmCollectionAgreement_Load;

        }

        /// <summary>
        /// Edit mode: Flag 1 makes save call Update and skips the duplicate-house check.
        /// </summary>
        public FrmCollectionAgreement(Guid guid_Edit_ID, string vId = null)
        {
            villageId = vId;
            Flag = 1;
            InitializeComponent();
            this.editID = guid_Edit_ID;
            collectionAgreementInfo = _collectionAgreement.Value.GetCollectionAgreementInfoById(guid_Edit_ID);
            // A missing record shows a database-connection-failure message and closes the form
            // from inside the constructor, before any operator or Load handler is added.
            if (collectionAgreementInfo == null)
            {
                XtraMessage.Show("数据库连接失败!");
                this.Close();
                return;
            }
            // GetHouseNo returns "display text,house Guid". The second part goes through
            // Guid.Parse, which throws if it is missing or malformed.
            var houseInfoStr = _foregiftInfoBusiness.Value.GetHouseNo(collectionAgreementInfo.HouseId);
            if (!string.IsNullOrWhiteSpace(houseInfoStr))
            {
                string[] houseStrTemp = houseInfoStr.Split(',');
                houseInfo = houseStrTemp[0];
                houseId = Guid.Parse(houseStrTemp[1]);
            }

            // Same operators as create mode. Flag decides whether save creates a new agreement or
            // updates this one.
            Operators.Add(new Winforms.Plugins.Shared.Classes.Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = this.btn_Add_Click
            });
            Operators.Add(new Winforms.Plugins.Shared.Classes.Operator
            {
                Name = "取消",
                Icon = null,
                SortIndex = 1,
                Click = this.btn_Cancel_Click
            });
            this.Load += FrmCollectionAgreement_Load;
        }

        /// <summary>
        /// View-only mode: loads the record like the edit constructor but adds only a close button
        /// and no save. The int parameter is never read; it only selects this overload.
        /// </summary>
        public FrmCollectionAgreement(Guid guid_Edit_ID, int i, string vId = null)
        {
            villageId = vId;
            // Flag is 1 as in edit mode, but no save operator is added, so btn_Add_Click is never
            // wired up in this mode.
            Flag = 1;
            InitializeComponent();
            this.editID = guid_Edit_ID;
            collectionAgreementInfo = _collectionAgreement.Value.GetCollectionAgreementInfoById(guid_Edit_ID);
            if (collectionAgreementInfo == null)
            {
                XtraMessage.Show("数据库连接失败!");
                this.Close();
                return;
            }
            var houseInfoStr = _foregiftInfoBusiness.Value.GetHouseNo(collectionAgreementInfo.HouseId);
            if (!string.IsNullOrWhiteSpace(houseInfoStr))
            {
                string[] houseStrTemp = houseInfoStr.Split(',');
                houseInfo = houseStrTemp[0];
                houseId = Guid.Parse(houseStrTemp[1]);
            }
            // The only operator is a close (关闭) operator wired to the same handler as cancel.
            Operators.Add(new Winforms.Plugins.Shared.Classes.Operator
            {
                Name = "关闭",
                Icon = null,
                SortIndex = 1,
                Click = this.btn_Cancel_Click
            });
            this.Load += FrmCollectionAgreement_Load;

            // Controls holds the form's direct children, which here are all the fields, labels,
            // the list and the house button added in InitializeComponent.
            foreach (var item in Controls)
            {

                var thisControl = item as Control;
                // Setting Enabled to false alone is not relied on here: the Win32 disabled style
                // bit is also added to each control's window, and the black ForeColor keeps the
                // text readable while disabled. Reading Handle creates the window handle if it
                // does not exist yet.
                SetWindowLong(thisControl.Handle, -16, 0x08000000 + GetWindowLong(thisControl.Handle, -16));  // -16是GWL_STYLE,0x08000000是WS_DISABLED

                //控件样式
                thisControl.ForeColor = Color.Black;

                //控件使其不能用

                thisControl.Enabled = false;
            }
            // In view mode the charge-item list is the only control re-enabled after the loop, so
            // the checked items can still be scrolled through.
            cklst_Item.Enabled = true;
        }

        /// <summary>
        /// Runs in all three modes. Only edit and view have a loaded record whose values get copied
        /// into the controls.
        /// </summary>
        void FrmCollectionAgreement_Load(object sender, EventArgs e)
        {
            // A NewVersion programme binds the bank picker to bank categories. Any other
            // programme, no programme, or no village id binds it to plain bank records, so the IDs
            // in the picker depend on this branch.
            if (!string.IsNullOrEmpty(villageId))
            {
                // Guid.Parse throws when villageId is not a valid Guid. A null programme falls
                // through to the bank-record list.
                CollectionProgramme cpg = _collectProgBusiness.Value.GetCollectionProgrammeByVilliageId(Guid.Parse(villageId));
                if (cpg != null && cpg.CollectVersion == DRAVOLIA.Fee.Entity.Enums.CollectVersion.NewVersion)
                {
                    // Storing the version here is what later switches
                    // cb_bankInfoList_EditValueChanged to the category lookup, so the lookup
                    // matches the list bound below.
                    CollectVersion = cpg.CollectVersion;
                    defaultBankList = _collectionAgreement.Value.GetBankCategoryInfoList();
                }
                else
                {
                    defaultBankList = _collectionAgreement.Value.GetBankInfoList();
                }
            }
            else
            {
                defaultBankList = _collectionAgreement.Value.GetBankInfoList();
            }

            // This must run before the record fields are filled. It binds the bank picker's data
            // source so that BankId in EditValue can resolve, and it clears and refills the charge
            // list before items are checked.
            BindCheckBoxList();
            if (collectionAgreementInfo != null)
            {
                // The record's own HouseId replaces the value parsed from GetHouseNo.
                houseId = collectionAgreementInfo.HouseId;
                txt_CustomerName.Text = collectionAgreementInfo.OwnerName;
                txt_Identity.Text = collectionAgreementInfo.Identity;
                txt_BankCardNo.Text = collectionAgreementInfo.BankCardNo;
                txtCollectStartCostPeriod.Text = collectionAgreementInfo.ExcludeCostPeriod;
                lbl_AgreementCode.Text = collectionAgreementInfo.AgreementCode;
                // Setting EditValue raises EditValueChanged, which fills txtBankInfo through the
                // bank or category service chosen by CollectVersion above.
                cb_bankInfoList.EditValue = collectionAgreementInfo.BankId;
                if (!string.IsNullOrWhiteSpace(houseInfo))
                {
                    txtHouse.Text = houseInfo;
                    txtHouse.Enabled = false;
                }
                // Saved charge item IDs are fetched by agreement ID. A null result leaves every
                // item unchecked.
                var idArrayTemp = _collectionAgreement.Value.GetCollectionItemById(collectionAgreementInfo.ID);
                if (idArrayTemp != null)
                {
                    int count = cklst_Item.Items.Count;
                    // With no listed items or no saved item IDs there is nothing to check.
                    if (count == 0)
                        return;
                    if (idArrayTemp.Count == 0)
                        return;
                    for (int i = 0; i < count; i++)
                    {
                        var itemTemp = cklst_Item.Items[i].Value as DicItem;
                        // Saved items are matched to list rows by DicItem.ID.
                        if (itemTemp != null && idArrayTemp.Any(x => x == itemTemp.ID))
                        {
                            cklst_Item.SetItemChecked(i, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears and reloads every charge item, so any checks already made are lost. It is also
        /// called after a house is picked.
        /// </summary>
        private void BindCheckBoxList()
        {
            // The DataSource is reassigned on every call, including after a house pick, using the
            // list that Load chose.
            this.cb_bankInfoList.Properties.DataSource = defaultBankList;
            cklst_Item.Items.Clear();
            // GetChargItems takes no house argument, so picking a different house lists the same
            // charge items again.
            List<DicItem> items = _itemBusiness.Value.GetChargItems();
            // Only a null list shows the message that the house has no linked charge items. An
            // empty list just leaves the box empty with no message.
            if (items != null)
            {
                this.cklst_Item.Items.AddRange(items.ToArray());
            }
            else
            {
                XtraMessage.Show("选择的房产没有关联任何收费项目!");
            }
        }

        /// <summary>
        /// Closes without saving, without raising CommitEvent and without setting DialogResult.
        /// </summary>
        void btn_Cancel_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks run in a fixed order. The first failure shows its message and stops the save.
        /// </summary>
        void btn_Add_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A non-blank house box stands for a chosen house, because the picker sets the text
            // and houseId together.
            if (string.IsNullOrWhiteSpace(txtHouse.Text.Trim()))
            {
                XtraMessage.Show("请选择房产!");
                return;
            }
            // Counts items by check state, not by selection, so at least one charge item must be
            // ticked.
            if (cklst_Item.CheckedItems.Count == 0)
            {
                XtraMessage.Show("请选择收费项目!");
                return;
            }

            #region 验证应收期间
            // Exclusion periods are optional. They are semicolon-separated six-digit entries such
            // as "201801;201805". Empty pieces are dropped, so "201801;;201805;" passes, and only
            // input made purely of semicolons reaches the Length < 1 branch.
            if (!string.IsNullOrWhiteSpace(txtCollectStartCostPeriod.Text.Trim()))
            {
                var CostPeriodArray = txtCollectStartCostPeriod.Text.Trim().Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                if (CostPeriodArray.Length < 1)
                {
                    XtraMessage.Show("请填写正确费用期间!");
                    return;
                }
                foreach (var item in CostPeriodArray)
                {
                    // A wrong length usually means a wrong separator: "201801,201805" is one
                    // 13-character entry.
                    if (item.Length != 6)
                    {
                        XtraMessage.Show("请填写正确分隔符");
                        return;
                    }
                    int temp = 0;
                    // Each entry only has to parse as an int after the length check, so entries
                    // such as 201813 or 000000 also pass.
                    if (!int.TryParse(item, out temp))
                    {
                        XtraMessage.Show("请填写正确费用期间");
                        return;
                    }
                }
            }
            #endregion
            if (string.IsNullOrWhiteSpace(txt_CustomerName.Text.Trim()))
            {
                XtraMessage.Show("银行户名不能为空!");
                return;
            }
            // Limits count bytes in the system ANSI code page, not characters. Under a double-byte
            // code page, 60 Chinese characters already reach 120 bytes.
            if (System.Text.Encoding.Default.GetBytes(txt_CustomerName.Text.Trim()).Length > 120)
            {
                XtraMessage.Show("银行户名字节长度不能大于120！");
                return;
            }
            if (string.IsNullOrWhiteSpace(txt_Identity.Text.Trim()))
            {
                XtraMessage.Show("证件号码不能为空!");
                return;
            }
            // Same byte-count rule as the name but with a 20-byte limit, which allows 20 ASCII
            // characters or fewer double-byte ones.
            if (System.Text.Encoding.Default.GetBytes(txt_Identity.Text.Trim()).Length > 20)
            {
                XtraMessage.Show("证件号码长度不能大于20！");
                return;
            }
            if (string.IsNullOrWhiteSpace(txt_BankCardNo.Text.Trim()))
            {
                XtraMessage.Show("银行卡号不能为空!");
                return;
            }
            // This byte check counts the untrimmed text, so any leading or trailing spaces count
            // toward the 120-byte limit. The saved value is trimmed.
            if (System.Text.Encoding.Default.GetBytes(txt_BankCardNo.Text).Length > 120)
            {
                XtraMessage.Show("银行卡号字节长度不能大于120！");
                return;
            }
            // EditValue stays null until a bank is picked. Create mode sets no default, and the
            // picker's NullText is empty.
            object selectObj = cb_bankInfoList.EditValue;
            if (selectObj == null)
            {
                XtraMessage.Show("请选择合适的银行!");
                return;
            }
            // Only a new agreement is refused when the house already has one. Editing keeps its
            // own house.
            if (Flag == 0)
            {
                // A true result from CheckHouseId means the house already has an agreement, and
                // the save stops before anything is written.
                if (_collectionAgreement.Value.CheckHouseId(houseId))
                {
                    XtraMessage.Show("此房产已存在托收协议!");
                    return;
                }
            }

            // The DTO is built fresh in both modes. Its ID is set only in the update branch, from
            // the loaded record.
            CollectionAgreementInfo dto = new CollectionAgreementInfo();
            dto.AgreementCode = lbl_AgreementCode.Text;
            dto.HouseId = houseId;
            dto.OwnerName = txt_CustomerName.Text.Trim();
            dto.BankCardNo = txt_BankCardNo.Text.Trim();
            // ValueMember is "ID", so EditValue holds the chosen item's Guid.
            dto.BankId = (Guid)selectObj;
            dto.Identity = txt_Identity.Text.Trim();
            // The exclusion text is stored trimmed but otherwise as typed, including any empty
            // pieces between semicolons that validation ignored.
            dto.ExcludeCostPeriod = txtCollectStartCostPeriod.Text.Trim();
            var collectItemId = new List<Guid>();
            foreach (var item in cklst_Item.CheckedItems)
            {
                // Charge items whose DicItem is null are skipped.
                var dic = (item as DevExpress.XtraEditors.Controls.CheckedListBoxItem).Value as DicItem;
                if (dic != null)
                    collectItemId.Add(dic.ID.Value);
            }
            // Charge items are linked with the ID returned by Create. A null result creates no
            // links.
            if (Flag == 0)
            {
                var result = _collectionAgreement.Value.Create(dto);
                if (result != null)
                {
                    var collectionID = result.ID;
                    // HouseItemEidt receives the full list of checked item IDs, tied to the
                    // agreement ID that Create returned.
                    _collectionAgreement.Value.HouseItemEidt(collectionID, collectItemId);
                }
                // CommitEvent runs and the form closes even when Create returns null, so the
                // caller is notified in both cases.
                CommitEvent();
                this.Close();
            }

            else if (Flag == 1)
            {
                // The ID comes from the loaded record, so Update targets the agreement that was
                // opened.
                if (collectionAgreementInfo != null)
                {
                    dto.ID = collectionAgreementInfo.ID;
                }
                // Update receives the same fields as Create plus the loaded record's ID. The
                // checked items are relinked only if a result comes back.
                var result = _collectionAgreement.Value.Update(dto);
                if (result != null)
                {
                    var collectionID = result.ID;
                    _collectionAgreement.Value.HouseItemEidt(collectionID, collectItemId);
                }
                this.Close();
                // The edit path reports success through DialogResult OK. The create path raises
                // CommitEvent instead.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Opens the house picker. GetHouseNo gives "house text,house Guid", or an empty string
        /// when nothing was chosen, which leaves the current house unchanged.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The picker is shown modally, so GetHouseNo is read only after the user closes it.
            FrmCollectionAgreementHouse frmChildForm2 = new FrmCollectionAgreementHouse();
            frmChildForm2.Width = 1200;
            frmChildForm2.ShowDialog();
            string houseNo = frmChildForm2.GetHouseNo();
            if (houseNo != string.Empty)
            {
                // The part after the comma goes through new Guid, which throws when it is missing
                // or malformed.
                txtHouse.Text = houseNo.Split(',')[0];
                //房产ID
                houseId = new Guid(houseNo.Split(',')[1]);
                // Rebinding here clears any charge items checked before the house changed.
                BindCheckBoxList();
            }
        }

        /// <summary>
        /// Selects the combo item whose DicItem.ID equals ID, or clears the text when ID is null.
        /// Every item must be a DicItem, and more than one match makes SingleOrDefault throw.
        /// </summary>
        private void ChangeSelectItem(Guid? ID, ComboBoxEdit cb)
        {
            if (ID != null)
            {
                // The comparison is Guid? equality, so an item whose ID is null never matches the
                // non-null ID passed in.
                Func<DicItem, Guid?, bool> myCompare = delegate(DicItem x, Guid? y)
                {
                    return x.ID == y;
                };
                var selectItems = from p in cb.Properties.Items.Cast<DicItem>() where myCompare(p, ID) select p;
                cb.SelectedItem = selectItems.SingleOrDefault();
            }
            else
            {
                cb.Text = "";
            }
        }


        /// <summary>
        /// 只允许输入数字和删除键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_BankCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')//判断你输入的值是否是数字
            {
                // Non-digit keys from space (32) upward are rejected. Control characters such as
                // backspace (8) fall through.
                if (e.KeyChar > 31)//32对应的键盘键位是空格
                {
                    e.Handled = true;
                }
            }
            // Control characters are always let through so editing keys keep working.
            if (e.KeyChar <= 31)
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Selecting a row flips its check state, so clicking a row's text also checks or unchecks
        /// it.
        /// </summary>
        private void cklst_Item_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no row is selected, in which case nothing is toggled.
            int index = cklst_Item.SelectedIndex;
            if (index >= 0)
            {
                var checkItem = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)cklst_Item.GetItem(index);
                if (checkItem.CheckState == CheckState.Checked)
                {
                    checkItem.CheckState = CheckState.Unchecked;
                }
                else
                {
                    checkItem.CheckState = CheckState.Checked;
                }
            }
        }

        private void cb_bankInfoList_EditValueChanged(object sender, EventArgs e)
        {
            object obj = cb_bankInfoList.EditValue;
            if (obj == null)
            {
                txtBankInfo.Text = "";
            }
            else
            {
                // A NewVersion programme stores bank category IDs, so the lookup goes by category;
                // otherwise the ID is a bank record.
                if (CollectVersion != Guid.Empty && CollectVersion == DRAVOLIA.Fee.Entity.Enums.CollectVersion.NewVersion)
                {
                    // When the category is not found, txtBankInfo keeps whatever text it showed
                    // before.
                    var bank = _bankCategoryInfoBusiness.Value.GetBankCategoryInfoById((Guid)obj);
                    if (bank != null)
                    {
                        // The category number is shown followed by the (银行行别) marker. For example,
                        // a category number of 102 shows as 102(银行行别).
                        txtBankInfo.Text = string.Format("{0}(银行行别)", bank.BankCategoryNo);
                    }
                }
                else
                {
                    BankInfo bank = _bankInfoBusiness.Value.GetDtoById((Guid)obj);
                    // BankType "00" is shown as 外地银行 (non-local bank). Every other value is shown
                    // as 本地银行 (local bank).
                    txtBankInfo.Text = string.Format("{0}({1})", bank.BankNo, bank.BankType == "00" ? "外地银行" : "本地银行");
                }
            }
        }

        private void labelControl12_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the container first if it exists, then lets the base form dispose its child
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
        /// Builds every control and its layout. Each constructor calls it before touching a
        /// control, because the fields are null until it runs. The bank picker shows the Name
        /// column and returns the ID column as EditValue.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtHouse = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_AgreementCode = new DevExpress.XtraEditors.LabelControl();
            this.txt_BankCardNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CustomerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cklst_Item = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Identity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cb_bankInfoList = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.txtBankInfo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtCollectStartCostPeriod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cklst_Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Identity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_bankInfoList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCollectStartCostPeriod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(52, 352);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 91;
            this.labelControl3.Text = "收费项目：";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(441, 62);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(70, 20);
            this.simpleButton1.TabIndex = 90;
            this.simpleButton1.Text = "选择房产";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // txtHouse
            // 
            this.txtHouse.Location = new System.Drawing.Point(118, 62);
            this.txtHouse.Name = "txtHouse";
            this.txtHouse.Properties.ReadOnly = true;
            this.txtHouse.Size = new System.Drawing.Size(393, 20);
            this.txtHouse.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(52, 65);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 88;
            this.labelControl5.Text = "房      产：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(52, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 93;
            this.labelControl1.Text = "协议编号：";
            // 
            // lbl_AgreementCode
            // 
            this.lbl_AgreementCode.Location = new System.Drawing.Point(118, 29);
            this.lbl_AgreementCode.Name = "lbl_AgreementCode";
            this.lbl_AgreementCode.Size = new System.Drawing.Size(70, 14);
            this.lbl_AgreementCode.TabIndex = 108;
            this.lbl_AgreementCode.Text = "labelControl1";
            // 
            // txt_BankCardNo
            // 
            this.txt_BankCardNo.Location = new System.Drawing.Point(118, 273);
            this.txt_BankCardNo.Name = "txt_BankCardNo";
            this.txt_BankCardNo.Size = new System.Drawing.Size(230, 20);
            this.txt_BankCardNo.TabIndex = 13;
            this.txt_BankCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_BankCardNo_KeyPress);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(52, 276);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 111;
            this.labelControl2.Text = "银行卡号：";
            // 
            // txt_CustomerName
            // 
            this.txt_CustomerName.Location = new System.Drawing.Point(118, 193);
            this.txt_CustomerName.Name = "txt_CustomerName";
            this.txt_CustomerName.Size = new System.Drawing.Size(230, 20);
            this.txt_CustomerName.TabIndex = 12;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(52, 195);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 109;
            this.labelControl8.Text = "银行户名：";
            // 
            // cklst_Item
            // 
            this.cklst_Item.Location = new System.Drawing.Point(118, 350);
            this.cklst_Item.Name = "cklst_Item";
            this.cklst_Item.Size = new System.Drawing.Size(393, 115);
            this.cklst_Item.TabIndex = 14;
            this.cklst_Item.SelectedIndexChanged += new System.EventHandler(this.cklst_Item_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(52, 107);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 109;
            this.labelControl4.Text = "选择银行：";
            // 
            // label8
            // 
            this.label8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(354, 195);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(7, 14);
            this.label8.TabIndex = 120;
            this.label8.Text = "*";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(354, 274);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 120;
            this.labelControl6.Text = "*";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(518, 355);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(7, 14);
            this.labelControl7.TabIndex = 121;
            this.labelControl7.Text = "*";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Location = new System.Drawing.Point(354, 239);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(7, 14);
            this.labelControl9.TabIndex = 124;
            this.labelControl9.Text = "*";
            // 
            // txt_Identity
            // 
            this.txt_Identity.Location = new System.Drawing.Point(118, 233);
            this.txt_Identity.Name = "txt_Identity";
            this.txt_Identity.Size = new System.Drawing.Size(230, 20);
            this.txt_Identity.TabIndex = 122;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(52, 235);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 123;
            this.labelControl10.Text = "证件号码：";
            // 
            // cb_bankInfoList
            // 
            this.cb_bankInfoList.Location = new System.Drawing.Point(118, 103);
            this.cb_bankInfoList.Name = "cb_bankInfoList";
            this.cb_bankInfoList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_bankInfoList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cb_bankInfoList.Properties.DisplayMember = "Name";
            this.cb_bankInfoList.Properties.ImmediatePopup = true;
            this.cb_bankInfoList.Properties.NullText = "";
            this.cb_bankInfoList.Properties.NullValuePromptShowForEmptyValue = true;
            this.cb_bankInfoList.Properties.PopupSizeable = false;
            this.cb_bankInfoList.Properties.ShowFooter = false;
            this.cb_bankInfoList.Properties.ShowHeader = false;
            this.cb_bankInfoList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cb_bankInfoList.Properties.ValueMember = "ID";
            this.cb_bankInfoList.SelectedIndex = -1;
            this.cb_bankInfoList.Size = new System.Drawing.Size(393, 20);
            this.cb_bankInfoList.TabIndex = 11;
            this.cb_bankInfoList.EditValueChanged += new System.EventHandler(this.cb_bankInfoList_EditValueChanged);
            // 
            // txtBankInfo
            // 
            this.txtBankInfo.Location = new System.Drawing.Point(118, 147);
            this.txtBankInfo.Name = "txtBankInfo";
            this.txtBankInfo.Properties.ReadOnly = true;
            this.txtBankInfo.Size = new System.Drawing.Size(230, 20);
            this.txtBankInfo.TabIndex = 125;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(52, 149);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 126;
            this.labelControl11.Text = "银行信息：";
            // 
            // txtCollectStartCostPeriod
            // 
            this.txtCollectStartCostPeriod.Location = new System.Drawing.Point(118, 310);
            this.txtCollectStartCostPeriod.Name = "txtCollectStartCostPeriod";
            this.txtCollectStartCostPeriod.Size = new System.Drawing.Size(230, 20);
            this.txtCollectStartCostPeriod.TabIndex = 127;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(15, 313);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(96, 14);
            this.labelControl13.TabIndex = 128;
            this.labelControl13.Text = "排除的应收期间：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(362, 305);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(170, 14);
            this.labelControl12.TabIndex = 129;
            this.labelControl12.Text = "注：格式：XXXXYY，如201801";
            this.labelControl12.Click += new System.EventHandler(this.labelControl12_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(360, 323);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(224, 14);
            this.labelControl14.TabIndex = 130;
            this.labelControl14.Text = "排除多个用 ; 隔开，如201201;201205;...";
            // 
            // FrmCollectionAgreement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 555);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.txtCollectStartCostPeriod);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.txtBankInfo);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txt_Identity);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cklst_Item);
            this.Controls.Add(this.txt_BankCardNo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_CustomerName);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.lbl_AgreementCode);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.txtHouse);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.cb_bankInfoList);
            this.Name = "FrmCollectionAgreement";
            this.Text = "银行托收协议管理页面";
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cklst_Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Identity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_bankInfoList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCollectStartCostPeriod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
