/*
 * Popup form for one correction slip. In create mode the user picks a receiving bank account and
 * paid fee records, and Save builds a header plus one detail row per record. Otherwise it shows an
 * existing slip read-only and, for shFlag 1 or 2, offers pass and reject buttons. The details list
 * feeds the grid, the total box and the saved rows, and every change to it goes through
 * ShowDetails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CYLEREL.UI.Components;
using Newtonsoft.Json;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.CorrectionListSh
{
    /// <summary>
    /// 更正单：新增（选择收款帐户和要更正的缴费记录），查看，第一审批和第二审批。
    /// 审批经 shGengZhengDj 提交，服务端按审批顺序处理，返回空串为成功，否则为拒绝原因。
    /// </summary>
    public class FrmCorrectionListShPlugin_Add : BasePopForm
    {
        /// <summary>
        /// Each service is resolved on first Value access; the village and number services are
        /// reached only from Save.
        /// </summary>
        private readonly Lazy<ICorrectionListBusiness> _correctionListBusiness = ServiceFactory.GetLazyService<ICorrectionListBusiness>();
        private readonly Lazy<IAbjustmentBusiness> _abjustmentBusiness = ServiceFactory.GetLazyService<IAbjustmentBusiness>();
        private readonly Lazy<IUDF_NOInfoBusiness> _udfNoInfoBusiness = ServiceFactory.GetLazyService<IUDF_NOInfoBusiness>();
        private readonly Lazy<IVillageBusiness> _villageBusiness = ServiceFactory.GetLazyService<IVillageBusiness>();
        private readonly Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();

        /// <summary>
        /// 0 新增，其它为查看已有的更正单
        /// </summary>
        private readonly int flag;

        /// <summary>
        /// 0 只查看，1 第一审批，2 第二审批
        /// </summary>
        private readonly int shFlag;

        private readonly CorrectionListModel model;
        private readonly Guid villageId;
        /// <summary>
        /// Account number last picked in SelectBank, handed back to the selector when it reopens.
        /// </summary>
        private string bankNo = string.Empty;
        private List<IncomeInfoCorrectionListModel> details = new List<IncomeInfoCorrectionListModel>();

        private TextEdit txtBilNo, txtCashier, txtCashierBankNo, txtSumAmt, txtCreateDate;
        private ButtonEdit cboCashierBank;
        private MemoEdit txtReason, txtShReason;
        private SimpleButton btnAddFree, btnRemove;
        private GridControl gridControl1;
        private GridView gridView1;

        /// <param name="flag">0 新增，其它为查看</param>
        /// <param name="model">查看的更正单（新增时为空）</param>
        /// <param name="i">保留</param>
        /// <param name="shFlag">0 只查看，1 第一审批，2 第二审批</param>
        /// <param name="villageId">当前社区</param>
        public FrmCorrectionListShPlugin_Add(int flag, CorrectionListModel model, int i, int shFlag, Guid villageId)
        {
            // Fields are set before InitializeComponent builds the controls, and the controls must
            // exist before the mode branches below write into them.
            this.flag = flag;
            this.model = model;
            this.shFlag = shFlag;
            this.villageId = villageId;
            InitializeComponent();
            if (flag == 0)
            {
                // The creation time comes from the server clock and is stored as text; Save parses
                // this text back with Convert.ToDateTime.
                txtCreateDate.Text = _sysUserBusiness.Value.ServiceTime().ToString("yyyy-MM-dd HH:mm:ss");
                txtShReason.Properties.ReadOnly = true;
                Operators.Add(new Operator { Name = "保存", Icon = null, SortIndex = 0, Click = (sender, e) => Save() });
                return;
            }
            txtBilNo.Text = model.BilNo;
            txtCashier.Text = model.Cashier;
            txtCashierBankNo.Text = model.Cashier_BankNo;
            cboCashierBank.Text = model.Cashier_Bank;
            txtReason.Text = model.Refund_Resion;
            txtCreateDate.Text = model.Create_Date.ToString("yyyy-MM-dd HH:mm:ss");
            // Second approval shows the second opinion (ShTReasion); any other shFlag shows the
            // first (ShReasion).
            txtShReason.Text = shFlag == 2 ? model.ShTReasion : model.ShReasion;
            txtCashier.Properties.ReadOnly = txtCashierBankNo.Properties.ReadOnly = cboCashierBank.Properties.ReadOnly = txtReason.Properties.ReadOnly = true;
            btnAddFree.Enabled = btnRemove.Enabled = false;
            if (!string.IsNullOrWhiteSpace(model.BilNo))
                details = _correctionListBusiness.Value.GetIncomeInfoCorrectionListByNo(model.BilNo);
            ShowDetails();
            // Only approval modes 1 and 2 get the pass and reject buttons and an editable opinion
            // box.
            if (shFlag == 1 || shFlag == 2)
            {
                Operators.Add(new Operator { Name = "审核不通过", Icon = null, SortIndex = 1, Click = (sender, e) => Approve("审核不通过") });
                Operators.Add(new Operator { Name = "审核通过", Icon = null, SortIndex = 0, Click = (sender, e) => Approve("审核通过") });
            }
            else
                txtShReason.Properties.ReadOnly = true;
            Operators.Add(new Operator { Name = "关闭", Icon = null, SortIndex = 2, Click = (sender, e) => Close() });
        }

        /// <summary>
        /// 审批：不通过时审核意见必填；服务端返回空串为成功，否则显示拒绝原因。
        /// </summary>
        private void Approve(string state)
        {
            // The opinion is trimmed, so whitespace alone counts as empty and blocks a reject.
            string reason = txtShReason.Text.Trim();
            if (state == "审核不通过" && reason.Length == 0)
            {
                XtraMessage.Show("审核不通过时，审核意见不能为空！");
                return;
            }
            // shFlag is sent as text, "1" or "2", naming the approval step, with the login name as
            // approver.
            string result = _abjustmentBusiness.Value.shGengZhengDj(villageId, model.BilNo, state, shFlag.ToString(), reason, AppLoginInfo.SysUser.LoginName);
            // A non-empty reply is the server's refusal; the form stays open so the user can act
            // on it.
            if (!string.IsNullOrEmpty(result))
            {
                XtraMessage.Show(result);
                return;
            }
            XtraMessage.Show((shFlag == 1 ? "第一审批" : "第二审批") + "完成：" + state);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Checks bank, payee name, account, reason and at least one record in that order, stopping
        /// at the first failure with a message.
        /// </summary>
        private void Save()
        {
            if (string.IsNullOrWhiteSpace(cboCashierBank.Text))
            {
                XtraMessage.Show("开户行不能为空!");
                return;
            }
            if (string.IsNullOrWhiteSpace(txtCashier.Text))
            {
                XtraMessage.Show("收款人名称不能为空!");
                return;
            }
            if (string.IsNullOrWhiteSpace(txtCashierBankNo.Text))
            {
                XtraMessage.Show("收款人账户不能为空!");
                return;
            }
            if (string.IsNullOrWhiteSpace(txtReason.Text))
            {
                XtraMessage.Show("更正原因不能为空!");
                return;
            }
            if (details.Count == 0)
            {
                XtraMessage.Show("请添加更正的缴费记录!");
                return;
            }
            // The amount is the signed sum of record amounts: 100 and -30 give 70 and pass, 50 and
            // -50 give 0 and are rejected.
            decimal amt = details.Sum(x => x.Amt);
            if (amt <= 0)
            {
                XtraMessage.Show("更正金额必须大于零!");
                return;
            }
            // The village falls back from the form's villageId to the first record's VillageID,
            // then to Guid.Empty; if the lookup returns null, the first record's VillageCode
            // supplies the number prefix.
            Guid village = villageId != Guid.Empty ? villageId : details[0].VillageID ?? Guid.Empty;
            var villageInfo = _villageBusiness.Value.GetVillageById(village);
            string villageNo = villageInfo != null ? villageInfo.VillageNo : details[0].VillageCode;
            // The slip number request combines the village number plus "GZ", today's date as
            // yyyyMMdd and LEN 4.
            var udf = new UDF_NO { PAT = villageNo + "GZ", PATDate = DateTime.Now.ToString("yyyyMMdd"), LEN = 4 };
            string result = _udfNoInfoBusiness.Value.GetUdfNo(udf);
            // An empty service reply leaves BilNo empty; otherwise the reply is JSON whose Data
            // field holds the number.
            string bilNo = string.IsNullOrEmpty(result) ? string.Empty : JsonConvert.DeserializeObject<ResultSp>(result).Data;
            // State, ShState and ShTState all start as 待审核, with Send_Count 0 and Send_State 未发送.
            var mf = new MF_CorrectionList
            {
                ID = Guid.NewGuid(),
                BilNo = bilNo,
                Cashier = txtCashier.Text.Trim(),
                Cashier_BankNo = txtCashierBankNo.Text.Trim(),
                Cashier_Bank = cboCashierBank.Text.Trim(),
                RefundOrder_Amt = amt,
                Refund_Resion = txtReason.Text.Trim(),
                Create_Date = Convert.ToDateTime(txtCreateDate.Text),
                VillageID = village,
                VillageCode = villageNo,
                State = "待审核",
                ShState = "待审核",
                ShTState = "待审核",
                Send_Count = 0,
                Send_State = "未发送",
            };
            // One detail row per record, each with a new ID and the header's BilNo, copying the
            // record's fields one to one.
            var tf = details.Select(x => new TF_CorrectionList
            {
                ID = Guid.NewGuid(),
                Free_ID = x.Free_ID,
                BilNo = bilNo,
                VillageID = x.VillageID,
                VillageCode = x.VillageCode,
                VillageName = x.VillageName,
                BuildingID = x.BuildingID,
                BuildingNo = x.BuildingNo,
                BuildingName = x.BuildingName,
                HouseID = x.HouseID,
                HouseNo = x.HouseNo,
                HouseCode = x.HouseCode,
                CostAttributeID = x.CostAttributeID,
                CostAttribute = x.CostAttribute,
                CostAttributeName = x.CostAttributeName,
                Amt = x.Amt,
                PaymentMethodID = x.PaymentMethodID,
                PaymentMethod = x.PaymentMethod,
                Payer = x.Payer,
                Cashier = x.Cashier,
                CashierNo = x.CashierNo,
                AmountDate = x.AmountDate,
                CostPeriod = x.CostPeriod,
                ProjectId = x.ProjectId,
                ProjectNo = x.ProjectNo,
                ItemCode = x.ItemCode,
                ItemName = x.ItemName,
                HouseTypeCode = x.HouseTypeCode,
                HouseTypeName = x.HouseTypeName,
                RecviveNewId = x.RecviveNewId,
                PaymentId = x.PaymentId,
                PreYear = x.PreYear,
                PreMonth = x.PreMonth,
                PayCostPeriod = x.PayCostPeriod,
            }).ToList();
            _correctionListBusiness.Value.CreateCorrectionList(new CorrectionListSaveModel { MF_CorrectionList = mf, TF_CorrectionList = tf });
            XtraMessage.Show("更正单新增成功!");
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 选择收款帐户（上次所选帐号传给选择窗口）
        /// </summary>
        private void SelectBank()
        {
            // Bank selection works only in create mode; in view mode clicks on the bank box do
            // nothing.
            if (flag != 0)
                return;
            var form = new FrmSelectShAccountInfo(bankNo);
            if (form.ShowDialog() != DialogResult.OK)
                return;
            var bank = form.GetBank_V_InfoModel();
            bankNo = bank.BankNo;
            txtCashierBankNo.Text = bank.BankNo;
            cboCashierBank.Text = bank.BankName;
        }

        /// <summary>
        /// 添加缴费记录（已在列表中的跳过）
        /// </summary>
        private void AddFree()
        {
            var form = new FrmCorrectionListShSelectIncomeInfo();
            if (form.ShowDialog() != DialogResult.OK)
                return;
            // Records whose Free_ID is already listed are skipped, so picking the same fee record
            // twice adds it once.
            foreach (var item in form.GetListIncomeInfoModel())
                if (!details.Any(x => x.Free_ID == item.Free_ID))
                    details.Add(item);
            ShowDetails();
        }

        private void RemoveFree()
        {
            // Selected row handles are used as positions in details, which matches while grid rows
            // keep list order; the list is rebuilt without those positions.
            var selected = new HashSet<int>(gridView1.GetSelectedRows());
            details = details.Where((x, index) => !selected.Contains(index)).ToList();
            ShowDetails();
        }

        private void ShowDetails()
        {
            // Binding a fresh copy makes the grid pick up the changed list; the total shows two
            // decimals, 12.5 as 12.50.
            gridControl1.DataSource = details.ToList();
            txtSumAmt.Text = details.Sum(x => x.Amt).ToString("0.00");
        }

        /// <summary>
        /// Builds the layout in code: place puts each label at x and its editor 90 pixels right;
        /// rows sit at y 12, 42 and 72, so the top panel is 132 high and the client area 924 by
        /// 432. The bank box blocks typing, so the account is set only through SelectBank. The grid
        /// is added before the top panel so the Fill-docked grid takes the space the Top panel
        /// leaves.
        /// </summary>
        private void InitializeComponent()
        {
            var top = new Panel { Dock = DockStyle.Top };
            int y = 12;
            Func<string, int, Control, Control> place = (caption, x, edit) =>
            {
                top.Controls.Add(new LabelControl { Text = caption, Location = new Point(x, y + 3) });
                edit.Location = new Point(x + 90, y);
                edit.Size = new Size(200, 20);
                top.Controls.Add(edit);
                return edit;
            };
            txtBilNo = (TextEdit)place("更正单号：", 12, new TextEdit());
            txtCreateDate = (TextEdit)place("发起时间：", 320, new TextEdit());
            txtSumAmt = (TextEdit)place("更正金额：", 628, new TextEdit());
            y += 30;
            txtCashier = (TextEdit)place("收款人名称：", 12, new TextEdit());
            cboCashierBank = (ButtonEdit)place("开户行：", 320, new ButtonEdit());
            txtCashierBankNo = (TextEdit)place("收款人账户：", 628, new TextEdit());
            y += 30;
            txtReason = (MemoEdit)place("更正原因：", 12, new MemoEdit());
            txtShReason = (MemoEdit)place("审核意见：", 320, new MemoEdit());
            txtReason.Height = txtShReason.Height = 50;
            txtBilNo.Properties.ReadOnly = txtCreateDate.Properties.ReadOnly = txtSumAmt.Properties.ReadOnly = true;
            cboCashierBank.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboCashierBank.ButtonClick += (s, e) => SelectBank();
            cboCashierBank.Click += (s, e) => SelectBank();
            btnAddFree = new SimpleButton { Text = "添加缴费记录", Location = new Point(628, y), Size = new Size(110, 24) };
            btnRemove = new SimpleButton { Text = "移除", Location = new Point(748, y), Size = new Size(70, 24) };
            btnAddFree.Click += (s, e) => AddFree();
            btnRemove.Click += (s, e) => RemoveFree();
            top.Controls.Add(btnAddFree);
            top.Controls.Add(btnRemove);
            top.Height = y + 60;
            gridControl1 = new GridControl { Dock = DockStyle.Fill };
            gridView1 = new GridView();
            gridView1.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "社区", FieldName = "VillageName", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "楼栋", FieldName = "BuildingName", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "房号", FieldName = "HouseNo", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "费用类别", FieldName = "CostAttributeName", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "金额", FieldName = "Amt", Visible = true, VisibleIndex = 4 },
                new GridColumn { Caption = "支付方式", FieldName = "PaymentMethod", Visible = true, VisibleIndex = 5 },
                new GridColumn { Caption = "缴费人", FieldName = "Payer", Visible = true, VisibleIndex = 6 },
                new GridColumn { Caption = "收款日期", FieldName = "AmountDate", Visible = true, VisibleIndex = 7 },
            });
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsBehavior.Editable = false;
            gridControl1.MainView = gridView1;
            Controls.Add(gridControl1);
            Controls.Add(top);
            ClientSize = new Size(924, top.Height + 300);
            Name = "FrmCorrectionListShPlugin_Add";
            Text = "新增更正单";
        }
    }
}
