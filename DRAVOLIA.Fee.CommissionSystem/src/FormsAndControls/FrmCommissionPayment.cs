/*
 * A modal dialog that pays off commission receivables for one community. The constructor loads
 * GetBill(villageId).rows into the grid and fills the payment methods from dictionary key
 * "PaymentModel", preselecting the first one. All rows are selected once the dialog is shown. The
 * single 缴费 operator turns each selected row into a debit for its full unpaid amount, checks the
 * payer and payment method, and calls CreateCommissionPayment. DialogResult is set to OK only when
 * that call succeeds, which is the signal the caller uses to reload.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using CYLEREL.UI.Components;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DRAVOLIA.Fee.IBusiness.Commission;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model.Commission;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.CommissionSystem.FormsAndControls
{
    /// <summary>
    /// 佣金缴费：列出社区的待结账应收（GetBill），选中的行按其未付金额缴清。
    /// </summary>
    public class FrmCommissionPayment : BasePopForm
    {
        private readonly Lazy<ICommissionReceivableBusiness> _commissionReceivableBusiness = ServiceFactory.GetLazyService<ICommissionReceivableBusiness>();
        private readonly Lazy<ICommissionPaymentBusiness> _commissionPaymentBusiness = ServiceFactory.GetLazyService<ICommissionPaymentBusiness>();
        private readonly Lazy<ISysDicBusiness> _sysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
        /// <summary>
        /// Tags the payment with the community the listed bills were loaded for.
        /// </summary>
        private readonly Guid _villageId;

        public FrmCommissionPayment(Guid villageId, string villageName)
        {
            _villageId = villageId;
            InitializeComponent();
            Text = "缴费 - " + villageName;
            // The bills are loaded once here and are not refreshed while the dialog is open.
            gridControl1.DataSource = _commissionReceivableBusiness.Value.GetBill(villageId).rows;
            var methods = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel");
            cboPaymentMethod.Properties.DataSource = methods;
            // An empty method list leaves EditValue unset, and the click handler then refuses to
            // pay.
            if (methods.Count > 0)
            {
                cboPaymentMethod.EditValue = methods.First().ID;
            }
            // By default every listed bill is paid; the user can narrow the selection before
            // clicking.
            Shown += (sender, e) => gridView1.SelectAll();
            InitOperations();
        }

        private void InitOperations()
        {
            Operators.Add(new Operator
            {
                Name = "缴费",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    // Maps each selected row handle to its model and pays it in full (PaymentFee =
                    // UnPayFee); for example, selected rows with 100 and 50 unpaid give two debits
                    // totalling 150.
                    var debit = gridView1.GetSelectedRows().Select(i => (CommissionUnPayFeeListModel)gridView1.GetRow(i)).Select(x => new CommissionPayDebit { Id = x.Id, PaymentFee = x.UnPayFee }).ToList();
                    if (debit.Count == 0)
                    {
                        XtraMessage.Show("请选择缴费的应收!");
                        return;
                    }
                    // A payer made only of whitespace is rejected; the value is stored trimmed.
                    if (string.IsNullOrWhiteSpace(txtPayer.Text))
                    {
                        XtraMessage.Show("缴款人不能为空!");
                        return;
                    }
                    var method = cboPaymentMethod.EditValue as Guid?;
                    if (!method.HasValue || method.Value == Guid.Empty)
                    {
                        XtraMessage.Show("缴款方式不能为空!");
                        return;
                    }
                    var payFeeInfo = new CommissionPayFeeInfo
                    {
                        debit = debit,
                        payer = txtPayer.Text.Trim(),
                        paymentMethod = method.Value,
                        remark = txtRemark.Text.Trim(),
                        villageId = _villageId
                    };
                    // On false the dialog stays open with its inputs intact and shows no message.
                    if (_commissionPaymentBusiness.Value.CreateCommissionPayment(payFeeInfo))
                    {
                        XtraMessage.Show("缴费成功!");
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
            });
        }

        #region 组件设计器生成的代码

        private GridControl gridControl1;
        private GridView gridView1;
        private LabelControl labelControl1;
        private TextEdit txtPayer;
        private LabelControl labelControl2;
        private CustomLookUpEdit cboPaymentMethod;
        private LabelControl labelControl3;
        private TextEdit txtRemark;

        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.labelControl1 = new LabelControl();
            this.txtPayer = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.cboPaymentMethod = new CustomLookUpEdit();
            this.labelControl3 = new LabelControl();
            this.txtRemark = new TextEdit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(500, 200);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            new GridColumn { Caption = "收费项目", FieldName = "ItemName", Visible = true, VisibleIndex = 0 },
            new GridColumn { Caption = "账期", FieldName = "CostPeriod", Visible = true, VisibleIndex = 1 },
            new GridColumn { Caption = "应收金额", FieldName = "Receivable", Visible = true, VisibleIndex = 2 },
            new GridColumn { Caption = "未付金额", FieldName = "UnPayFee", Visible = true, VisibleIndex = 3 }});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 227);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 14);
            this.labelControl1.Text = "缴款人：";
            // 
            // txtPayer
            // 
            this.txtPayer.Location = new Point(80, 224);
            this.txtPayer.Name = "txtPayer";
            this.txtPayer.Properties.MaxLength = 50;
            this.txtPayer.Size = new Size(160, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(270, 227);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(60, 14);
            this.labelControl2.Text = "缴款方式：";
            // 
            // cboPaymentMethod
            // 
            this.cboPaymentMethod.Location = new Point(340, 224);
            this.cboPaymentMethod.Name = "cboPaymentMethod";
            this.cboPaymentMethod.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Name") });
            this.cboPaymentMethod.Properties.DisplayMember = "Name";
            this.cboPaymentMethod.Properties.ValueMember = "ID";
            this.cboPaymentMethod.Properties.NullText = "";
            this.cboPaymentMethod.Properties.ShowHeader = false;
            this.cboPaymentMethod.Properties.ShowFooter = false;
            this.cboPaymentMethod.Size = new Size(172, 20);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(12, 259);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(60, 14);
            this.labelControl3.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new Point(80, 256);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.MaxLength = 200;
            this.txtRemark.Size = new Size(432, 20);
            // 
            // FrmCommissionPayment
            // 
            this.ClientSize = new Size(524, 330);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtPayer);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cboPaymentMethod);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtRemark);
            this.Name = "FrmCommissionPayment";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
