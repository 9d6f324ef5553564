/*
 * Refunds the remaining prepayment balance of the prepayment-in records passed to the list
 * constructor. That constructor fills and locks the customer, mobile, house and charge item from
 * the first record and sets the balance to the sum of every record's remaining value.
 * InitOperations registers one refund operator. Its click handler validates the form, creates one
 * prepayment-out record for each record with a nonzero remaining value, raises OnOutClicked and
 * closes with OK. BindList has to run before the item lookup is set, because it is what fills
 * listCate.
 */
using System;
using System.Windows.Forms;
using Winforms.Plugins.Shared.Classes;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.Enums;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DRAVOLIA.Fee.Common;
using System.Linq;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.IBusiness.DataBase;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    public partial class PrepaymentInfo_Out : BasePopForm
    {
        private Guid guid_Edit_ItemID;
        /// <summary>
        /// Records given to the list constructor and walked again by the refund handler. This stays
        /// null when the parameterless constructor is used.
        /// </summary>
        List<PrepayInModel> _listModel ;
        List<DicItem> listPaymentMode;
        List<DicItem> listCate;

        Lazy<IPrepayInBusiness> _prepayInBusiness = ServiceFactory.GetLazyService<IPrepayInBusiness>();
        Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = new Lazy<IForegiftInfoBusiness>(ServiceFactory.GetService<IForegiftInfoBusiness>);
        Lazy<ISysDicBusiness> _sysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
        Lazy<IPrepayOutBusiness> _prepayOutBusiness = ServiceFactory.GetLazyService<IPrepayOutBusiness>();
        Lazy<IVillageCostPeriodBusiness> _costperiodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();
        Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();
        
        /// <summary>
        /// Sum of PerRemainValue over _listModel. For example, "12.50" and "7.50" give 20.00, which
        /// is the most that can be refunded.
        /// </summary>
        decimal Balance = 0.0M;

        public PrepaymentInfo_Out()
        {
            InitializeComponent();
        }
        public PrepaymentInfo_Out(List<PrepayInModel> listmodel)
        {
            InitializeComponent();
            _listModel = listmodel;
            if(listmodel!=null)
            {
                // Only the first record supplies the house, item, customer and mobile. The other
                // records are read only for their remaining values.
                var HouseId = listmodel[0].HouseId;
                var itemId = listmodel[0].ItemId.Value;
                this.txt_CustomerName.Text = listmodel[0].CustomerName;
                txt_CustomerName.Enabled = false;
                txt_Mobile.Text = listmodel[0].Mobile;
                txt_Mobile.Enabled = false;
                // The serial number comes from the server time converted to file-time ticks. It is
                // shared by every out record created in one click.
                lbl_SerialNumber.Text = _sysUserBusiness.Value.ServiceTime().ToFileTime().ToString(); //流水号 
                var houseno = _foregiftInfoBusiness.Value.GetHouseNo(HouseId);
                // Only the text before the first comma of the house number string is shown.
                txtHouse.Text = houseno.Split(',')[0];
                txtHouse.Enabled = false;
                // Fills listCate, which the next line searches.
                this.BindList();
                // Selects the lookup row whose ID matches the first record's item.
                cboItem.EditValue = listCate.SingleOrDefault(x => x.ID == itemId).ID;
                cboItem.Enabled = false;
                foreach (var item in listmodel)
                {
                    Balance += decimal.Parse(item.PerRemainValue);
                }
                this.txt_remain.Text = Balance.ToString();
                txt_remain.Enabled = false;
                // The refund amount defaults to the full balance and is locked.
                txtReturn.Text = Balance.ToString() ;
                txtReturn.Enabled = false;
            }
            this.InitOperations();
        }
        public event HouseOperation.ButtonEventHandler OnOutClicked;
        private void InitOperations()
        {
            Operators.Add(new Operator()
            {
                Name = "退款",
                Icon = null,
                SortIndex = 0,
                Click = (object sender, ItemClickEventArgs e) =>
                {
                    // The checks run in this order. The first one that fails shows a message and
                    // returns before any record is created.
                    if (string.IsNullOrWhiteSpace(txtHouse.Text.Trim()))
                    {
                        XtraMessage.Show("房产不能为空!");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(txtReturn.Text.Trim()))
                    {
                        XtraMessage.Show("退回金额不能为空!");
                        return;
                    }
                    if (!ValidateBusiness.ValidateDouble(txtReturn.Text.Trim()))
                    {
                        XtraMessage.Show("退回金额格式不合法，请输入大于零的数字!");
                        return;
                    }

                    if (decimal.Parse(txtReturn.Text.Trim()) == 0.0M)
                    {
                        XtraMessage.Show("退回金额不能为零!");
                        return;
                    }
                    // For example, a balance of 20.00 with 25 entered is rejected here.
                    if (Balance < decimal.Parse(txtReturn.Text.Trim()))
                    {
                        XtraMessage.Show("退回金额不能大于当前余额!");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(cmb_PaymentMode.Text))
                    {
                        XtraMessage.Show("请选择退款方式!");
                        return;
                    }
                    // Each out record carries its own record's remaining value rounded to two
                    // places, not the amount in txtReturn. Remaining values are compared as text,
                    // so only the exact string "0" is skipped.
                    foreach (var item in _listModel)
                    {
                        if (item.PerRemainValue!="0")
                        {
                            PrepaymentOut out1 = new PrepaymentOut();
                            out1.EnterId = item.ID;
                            out1.CustomerName = this.txt_CustomerName.Text;
                            out1.Mobile = this.txt_Mobile.Text;
                            out1.Fee = Math.Round(decimal.Parse(item.PerRemainValue), 2);
                            // ServiceTime is called separately for the time, the year and the
                            // month.
                            out1.OperateTime = _sysUserBusiness.Value.ServiceTime();
                            out1.OperatorID = AppLoginInfo.SysUser.ID;
                            // The cast works because BindList adds DicItem instances to the combo
                            // items.
                            out1.PaymentMode = (cmb_PaymentMode.SelectedItem as DicItem).ID;
                            out1.Year = _sysUserBusiness.Value.ServiceTime().Year;
                            out1.Periods = _sysUserBusiness.Value.ServiceTime().Month.ToJson();
                            out1.SerialNumber = lbl_SerialNumber.Text;
                            out1.Note = this.rtb_Note.Text;
                            out1.ReturnMan = AppLoginInfo.SysUser.LoginName;
                            out1.CostPeriod = _costperiodBusiness.Value.GetCurrentCostPeriodByHouseId(item.HouseId);
                            out1.ReturnWay = EnumReturnWay.SystemFefund;

                            _prepayOutBusiness.Value.PrepayOutCreate(out1);
                        }
                    }
                    XtraMessage.Show("退款成功!");
                    // Subscribers are notified before the form closes.
                    if (OnOutClicked != null)
                    {
                        OnOutClicked();
                    }
                    this.Close();
                    this.DialogResult = DialogResult.OK;
                }
            });
        }
        private void BindList()
        {
            // Payment modes are loaded from the "PaymentModel" dictionary, leaving out the "Debit"
            // entry, and copied into ID/Name pairs for the combo.
            listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(p=>p.Key!="Debit").Select(p=>new DicItem () {ID=p.ID ,Name =p.Name  }).ToList();
            this.cmb_PaymentMode.Properties.Items.AddRange(this.listPaymentMode);
            this.cmb_PaymentMode.Properties.TextEditStyle = TextEditStyles.HideTextEditor;   
            listCate = _foregiftInfoBusiness.Value.BindListRefundItemPrepay().ToList();
            // A placeholder row with an empty Guid is put at index 0 and selected by default, so
            // the lookup shows "---请选择---" until a real item is set.
            DicItem emptyItem = new DicItem();
            emptyItem.ID = Guid.Empty;
            emptyItem.Name = "---请选择---";
            listCate.Insert(0, emptyItem);
            this.cboItem.Properties.DataSource = listCate;
            this.cboItem.EditValue = listCate.First().ID;
        }
    }
}
