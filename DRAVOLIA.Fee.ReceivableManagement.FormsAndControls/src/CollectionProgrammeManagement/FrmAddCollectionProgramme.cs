/*
 * Lets the user create or edit a collection programme record, or view one read-only through the
 * two-argument constructor. Each constructor fills the village, agency-bank and collection-format
 * lookups. When given a non-empty id, it calls Pagevoluation to load the stored record into the
 * controls. The Save operation checks fields in a fixed order and copies them into the loaded
 * entity, or into a new one. It then calls Create when the entity's ID is empty and Update
 * otherwise. The bank-account picker writes GuidId, payBankNo and payBank_No, and Save reads
 * payBankNo back into the record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.System;
using arvato.WebFrame.Infrastructure;
using Winforms.Plugins.Shared.Classes;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.DepositList;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model;
using System.Runtime.InteropServices;
using DRAVOLIA.Fee.Common;
namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.CollectionProgrammeManagement
{
    public partial class FrmAddCollectionProgramme : BasePopForm
    {
        /// <summary>
        /// Set only by Pagevoluation; it stays null for a new plan or when the lookup finds
        /// nothing, which makes Save build a fresh entity and call Create.
        /// </summary>
        private DRAVOLIA.Fee.Entity.Charges.CollectionProgramme collectionProgramme;
        /// <summary>
        /// The constructors touch Value at once to get the village list, so the service is resolved
        /// while the form is being built.
        /// </summary>
        private Lazy<ICollectionProgrammeBusiness> collectionProgrammeBusiness = new Lazy<ICollectionProgrammeBusiness>(ServiceFactory.GetService<ICollectionProgrammeBusiness>);
        private Lazy<ICollectionAgreementBusiness> _collectionAgreement = ServiceFactory.GetLazyService<ICollectionAgreementBusiness>();
        private Lazy<IBankInfoBusiness> _bankInfoBusiness = ServiceFactory.GetLazyService<IBankInfoBusiness>();
        private Lazy<IBank_V_InfoBusiness> _bankVInfoBusiness = ServiceFactory.GetLazyService<IBank_V_InfoBusiness>();
        private Lazy<IBank_Village_InfoBusiness> _bankVillageInfoBusiness = ServiceFactory.GetLazyService<IBank_Village_InfoBusiness>();
        private Lazy<ISysDicBusiness> _sysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
        /// <summary>
        /// Backs cboBankList; replaced both in the constructors and in
        /// FrmAddCollectionProgramme_Load.
        /// </summary>
        private List<DicItem> defaultBankList = new List<DicItem>();
        private List<DicItem> defaultFormatList = new List<DicItem>();
        /// <summary>
        /// Used only by the read-only constructor, which reads each control's value at index -16
        /// and writes it back with 0x08000000 added.
        /// </summary>
        [DllImport("user32.dll ", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(
        IntPtr hWnd, // handle to window
        int nIndex, // offset of value to set
        int wndproc // new value
        );
        [DllImport("user32.dll ", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(
        IntPtr hWnd, // handle to window
        int nIndex // offset of value to set
       );
        //主单位银行账户ID
        private Guid GuidId=Guid.Empty;
        //付款行银行号
        /// <summary>
        /// 付款行银行号
        /// </summary>
        private string payBankNo = "";
        /// <summary>
        /// 付款行-银行号
        /// </summary>
        private string payBank_No = "";


        /// <summary>
        /// Add/edit constructor. The bank list is bound before Pagevoluation assigns
        /// cboBankList.EditValue. Save is added at the end through InitOperations.
        /// </summary>
        public FrmAddCollectionProgramme(Guid collectionProgrammeId)
        {
            InitializeComponent();
            var defaultVillageList = this.collectionProgrammeBusiness.Value.GetVillageList();
            cb_villageInfoList.Properties.DataSource = defaultVillageList;

            // Preselects the first village for a new plan; Pagevoluation overwrites this when a
            // stored record is found.
            if (defaultVillageList.Count > 0)
                cb_villageInfoList.EditValue = defaultVillageList.First().ID;

            defaultBankList = this._collectionAgreement.Value.GetBankInfoList();
            cboBankList.Properties.DataSource = defaultBankList;

            if (collectionProgrammeId != Guid.Empty)
            {
                Pagevoluation(collectionProgrammeId);
            }
            else
            {
                // A new plan gets a fixed service number that the user cannot change; an edited
                // plan keeps the field enabled.
                txtServiceNum.Enabled = false;
                txtServiceNum.EditValue = "2BA00PZZ";
            }
            // The format list is looked up by dictionary key, and its item IDs become the Guid
            // saved as CollectVersion.
            defaultFormatList = _sysDicBusiness.Value.GetDicItemsByKey("DishFormat");
            cboDishFormatList.Properties.DataSource = defaultFormatList;
            InitOperations();
        }
        /// <summary>
        /// Reloads the agency-bank list and rebinds cboBankList, replacing the list bound by the
        /// constructor.
        /// </summary>
        private void FrmAddCollectionProgramme_Load(object sender, EventArgs e)
        {
            defaultBankList = this._collectionAgreement.Value.GetBankInfoList();
            cboBankList.Properties.DataSource = defaultBankList;
        }

        /// <summary>
        /// Read-only variant; the second argument only selects this overload. It adds a Close
        /// operation and no Save, so nothing can be written back from here.
        /// </summary>
        public FrmAddCollectionProgramme(Guid collectionProgrammeId,int i)
        {
            InitializeComponent();
            var defaultVillageList = this.collectionProgrammeBusiness.Value.GetVillageList();
            cb_villageInfoList.Properties.DataSource = defaultVillageList;

            if (defaultVillageList.Count > 0)
                cb_villageInfoList.EditValue = defaultVillageList.First().ID;

            defaultBankList = this._collectionAgreement.Value.GetBankInfoList();
            cboBankList.Properties.DataSource = defaultBankList;


            defaultFormatList = _sysDicBusiness.Value.GetDicItemsByKey("DishFormat");
            cboDishFormatList.Properties.DataSource = defaultFormatList;

            if (collectionProgrammeId != Guid.Empty)
            {
                Pagevoluation(collectionProgrammeId);
            }
            else
            {
                txtServiceNum.Enabled = false;
                txtServiceNum.EditValue = "2BA00PZZ";
            }
            // This button only closes the dialog.
            this.Operators.Add(new Operator()
            {
                Name = "关闭",
                Icon = OperationIcon.Add,                
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    this.Close();
                }
            });


            this.txt_agencyBankNo.Enabled = true;
            this.isLocalBank.Enabled = true;
            foreach (Control control in this.Controls)
            {
                // Reading control.Handle creates the native window if needed. The style value is
                // then changed, and the control is also disabled, with its text forced to black.
                SetWindowLong(control.Handle, -16, 0x08000000 + GetWindowLong(control.Handle, -16));
                control.ForeColor = Color.Black;                
                control.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the controls from the stored record. If GetDtoById returns null, the defaults from
        /// the constructor stay and collectionProgramme remains null.
        /// </summary>
        private void Pagevoluation(Guid collectionProgrammeId)
        {
            collectionProgramme = this.collectionProgrammeBusiness.Value.GetDtoById(collectionProgrammeId);
            if (collectionProgramme != null)
            {
                cb_villageInfoList.EditValue = collectionProgramme.VillageID;
                cboBankList.EditValue = collectionProgramme.BankID;
                cboDishFormatList.EditValue = collectionProgramme.CollectVersion;
                txt_corpCode.Text = collectionProgramme.CorpCode.Trim();
                txt_agencyBankNo.Text = collectionProgramme.BankInfo.BankNo;
                // A BankType of "00" leaves the box unchecked; any other value, including null,
                // checks it.
                isLocalBank.Checked = collectionProgramme.BankInfo.BankType == "00" ? false : true;
                txt_chargeItemCode.Text = collectionProgramme.ChargeItemCode.Trim();
                txtMerchantNum.Text = collectionProgramme.MerchantNum;
                // Blank or whitespace service numbers fall back to the same fixed default used for
                // new plans.
                txtServiceNum.EditValue = string.IsNullOrWhiteSpace(collectionProgramme.ServiceNum)? ("2BA00PZZ"): collectionProgramme.ServiceNum;
                txtCollectStartCostPeriod.Text = collectionProgramme.CollectStartCostPeriod;
                cbo_Bank_No.EditValue = collectionProgramme.PayBankNo;
                // The stored PayBankId is kept in payBankNo so that Save writes it back unchanged
                // unless the picker replaces it.
                payBankNo = collectionProgramme.PayBankId;
            }
        }

        /// <summary>
        /// Selects the DicItem whose ID matches. Every item must be a DicItem or Cast throws. No
        /// match selects null, and two matches make SingleOrDefault throw.
        /// </summary>
        private void ChangeSelectItem(Guid? ID, ComboBoxEdit cb)
        {
            var items = cb.Properties.Items.Cast<DicItem>();
            cb.SelectedItem = items.SingleOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Each check below shows a message and returns on the first failure, so nothing is saved
        /// until every check passes.
        /// </summary>
        private void InitOperations()
        {
            this.Operators.Add(new Operator()
            {
                Name = "保存",
                Icon = OperationIcon.Add,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    DRAVOLIA.Fee.Entity.Charges.CollectionProgramme collectionProgrammeEntity = new Entity.Charges.CollectionProgramme();
                    if (collectionProgramme != null)
                    {
                        // Editing modifies the loaded entity itself, so its ID and any fields this
                        // form does not show are kept for Update.
                        collectionProgrammeEntity = collectionProgramme;
                    }


                    var villageObj = cb_villageInfoList.EditValue;
                    if (villageObj == null)
                    {
                        XtraMessage.Show("请选择社区！");
                        return;
                    }
                    else
                    {
                        collectionProgrammeEntity.VillageID = (Guid)villageObj;
                    }
                    if (string.IsNullOrWhiteSpace(txt_corpCode.Text))
                    {
                        XtraMessage.Show("企业代码不能为空！");
                        return;
                    }
                    // Length is counted in bytes of Encoding.Default, not in characters, so a
                    // non-ASCII character can count as more than one. For example, "AB" gives 2
                    // and is rejected, "ABC" gives 3 and passes, and 15 ASCII characters are
                    // rejected.
                    int bytesNum = Encoding.Default.GetBytes(txt_corpCode.Text).Length;
                    if (bytesNum < 3 || bytesNum > 14)
                    {
                        XtraMessage.Show("企业代码字节长度不能小于3或者大于14！");
                        return;
                    }
                    collectionProgrammeEntity.CorpCode = txt_corpCode.Text;

                    var bankObj = cboBankList.EditValue;
                    if (bankObj != null)
                    {
                        collectionProgrammeEntity.BankID = (Guid)bankObj;
                    }
                    else
                    {
                        XtraMessage.Show("请选择代办银行！");
                        return;
                    }
                    // Both a non-null EditValue and non-blank text are required, so a cleared
                    // picker also fails here.
                    if (cbo_Bank_No.EditValue == null || string.IsNullOrWhiteSpace(cbo_Bank_No.Text) )
                    {
                        XtraMessage.Show("请银行帐号！");
                        return;
                    }

                    // The start period is optional. When given, it must be exactly 6 characters
                    // and parse as an int. "202401" passes, "20241" fails the length check, and
                    // "2024-1" fails the parse; num is not used afterwards.
                    int num = 0;
                    if (!string.IsNullOrWhiteSpace(txtCollectStartCostPeriod.Text.Trim())&& txtCollectStartCostPeriod.Text.Trim().Length!=6)
                    {
                        XtraMessage.Show("请输入正确开始期间");
                        return;
                    }
                    if (!string.IsNullOrWhiteSpace(txtCollectStartCostPeriod.Text.Trim())&&!int.TryParse(txtCollectStartCostPeriod.Text.Trim(),out num))
                    {
                        XtraMessage.Show("请输入正确开始期间");
                        return;
                    }
                    var collectVersionObj = cboDishFormatList.EditValue;
                    if (collectVersionObj != null)
                    {
                        // The format lookup's value member is ID, so EditValue holds the chosen
                        // item's Guid.
                        collectionProgrammeEntity.CollectVersion = (Guid)collectVersionObj;
                    }
                    else
                    {
                        XtraMessage.Show("请选择托收格式！");
                        return;
                    }


                    if (string.IsNullOrWhiteSpace(txt_chargeItemCode.Text))
                    {
                        XtraMessage.Show("费项代码不能为空！");
                        return;
                    }
                    // Only an upper bound applies here; the non-blank check above is the minimum.
                    if (Encoding.Default.GetBytes(txt_chargeItemCode.Text).Length > 5)
                    {
                        XtraMessage.Show("费项代码字节长度不能大于5！");
                        return;
                    }
                    collectionProgrammeEntity.ChargeItemCode = txt_chargeItemCode.Text;
                    // payBankNo holds the loaded plan's value when editing and is replaced when the
                    // bank-account picker returns a record while this dialog is open.
                    collectionProgrammeEntity.PayBankId = payBankNo;
                    // PayBankNo is taken from the picker's visible text, not from payBank_No.
                    collectionProgrammeEntity.PayBankNo = cbo_Bank_No.Text;
                    collectionProgrammeEntity.MerchantNum= txtMerchantNum.Text;
                    collectionProgrammeEntity.ServiceNum= txtServiceNum.Text;
                    // A blank period is saved as an empty string after trimming.
                    collectionProgrammeEntity.CollectStartCostPeriod = txtCollectStartCostPeriod.Text.Trim();
                    // A new entity has an empty ID and is created; a loaded one has its stored ID
                    // and is updated.
                    if (collectionProgrammeEntity.ID == Guid.Empty)
                        this.collectionProgrammeBusiness.Value.Create(collectionProgrammeEntity);
                    else
                        this.collectionProgrammeBusiness.Value.Update(collectionProgrammeEntity);
                    this.Close();
                    this.DialogResult = DialogResult.OK;
                }

            });
        }

        /// <summary>
        /// Wired to EditValueChanged of both cboBankList and cboDishFormatList, but it always reads
        /// cboBankList. A format change therefore refreshes the bank number and local flag from the
        /// current bank. A null bank leaves both fields as they were.
        /// </summary>
        private void cboBankList_SelectedIndexChanged(object sender, EventArgs e)
        {
            var collectionProgrammeEntity = new Entity.Charges.CollectionProgramme();
            var bankObj = cboBankList.EditValue;
            if (bankObj != null)
            {
                var bankInfoEntity = _bankInfoBusiness.Value.GetDtoById((Guid)bankObj);
                txt_agencyBankNo.Text = bankInfoEntity.BankNo;
                isLocalBank.Checked = bankInfoEntity.BankType == "00" ? false : true;
            }
        }
        /// <summary>
        /// Opens the account picker for the selected village and passes GuidId, which is empty
        /// until an account has been picked in this dialog.
        /// </summary>
        private void cbo_Bank_No_Click(object sender, EventArgs e)
        {
            var villageObj = cb_villageInfoList.EditValue;
            if (villageObj == null)
            {
                XtraMessage.Show("请选择社区！");
                return;
            }
            FrmSelectBankVillageInfo frank = new FrmSelectBankVillageInfo(GuidId,(Guid)villageObj);
            frank.ShowDialog();
            // Cancel leaves the text, GuidId and both pay-bank fields untouched.
            if (frank.DialogResult == DialogResult.Cancel)
            {
               
            }
            else
            {
                Bank_V_InfoModel Bank_V_Info = frank.GetBank_V_InfoModel();
                if (Bank_V_Info != null)
                {
                    // The text is cleared, then replaced with the chosen account's BankNo through
                    // SelectedText.
                    cbo_Bank_No.EditValue = "";
                    this.cbo_Bank_No.SelectedText = "";
                    this.cbo_Bank_No.SelectedText = Bank_V_Info.BankNo;
                    // Remembered so the picker receives the current account the next time it
                    // opens.
                    this.GuidId = Bank_V_Info.ID;
                    Bank_Village_Info Bank_Village = this._bankVillageInfoBusiness.Value.GetBank_Village_InfoById(Bank_V_Info.ID);
                    // If the account record is not found, payBankNo and payBank_No keep their
                    // earlier values while the text shows the new number.
                    if (Bank_Village != null)
                    {
                        payBankNo = Bank_Village.No;
                        payBank_No = Bank_Village.BankNo;
                    }
                   
                }
                else
                {
                    // The picker returned no record, so the text, GuidId and both pay-bank fields
                    // are reset to empty.
                    cbo_Bank_No.EditValue = "";
                    this.cbo_Bank_No.SelectedText = "";
                    this.GuidId = Guid.Empty;
                    payBankNo = "";
                    payBank_No = "";
                }
            }
        }
    }
}
