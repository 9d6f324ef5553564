/*
 * Drives a popup form that creates, edits, views or reverses a cash deposit slip: a header with
 * bank slip, account, amount, date, remark and image, plus detail rows copied from chosen payment
 * records. Each constructor picks one mode by setting Flag, locking fields and registering its own
 * toolbar operator, so what the button does depends on which constructor built the form. The
 * working list incomeInfoModelXu feeds the grid, and CalcSumAmt writes its total to txtSumAmt,
 * which each save path compares with the typed amount. Free_ID lists track rows on screen, rows
 * loaded from the stored slip and rows to delete, and from these an edit works out what to change.
 */
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.Log;
using DRAVOLIA.Fee.IBusiness.Print;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.ReceivableManagement;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Web;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.Model;
using DevExpress.XtraGrid.Columns;
using MyNPOI;
using System.Data;
using DRAVOLIA.Fee.Redis.Model;
using Winforms.Plugins.Shared.Classes;
using System.Drawing;
using System.Net.Http.Headers;
using System.IO;
using XtraMessage = CYLEREL.UI.Components.XtraMessage;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.DepositList
{
    /// <summary>
    /// 新增存现单
    /// </summary>
    public partial class FrmDepositListPlugin_Add : CYLEREL.UI.Components.BasePopForm
    {
        #region 属性
        /// <summary>
        /// Win32 user32 imports for reading and writing a window's long attribute by index.
        /// </summary>
        [DllImport("user32.dll ", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);
        [DllImport("user32.dll ", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        /// <summary>
        /// Lazy service handles build their business object on first access to Value, so a mode
        /// that never touches a service never creates it.
        /// </summary>
        private Lazy<IIncomeInfoBusiness> _incomeInfoBusiness = ServiceFactory.GetLazyService<IIncomeInfoBusiness>();
        private Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();
        /// <summary>
        /// 房屋信息
        /// </summary>
        private Lazy<IHouseInfoBusiness> houseInfoBusiness = new Lazy<IHouseInfoBusiness>(ServiceFactory.GetService<IHouseInfoBusiness>);
        /// <summary>
        /// 楼栋信息
        /// </summary>
        private Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);
        /// <summary>
        /// 小区
        /// </summary>
        private Lazy<IVillageBusiness> villageInfoBusiness = new Lazy<IVillageBusiness>(ServiceFactory.GetService<IVillageBusiness>);
        /// <summary>
        /// 费项
        /// </summary>
        private Lazy<IChargItemBusiness> _chargItemBusiness = ServiceFactory.GetLazyService<IChargItemBusiness>();
        /// <summary>
        /// 字典
        /// </summary>
        private Lazy<ISysDicBusiness> _sysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
        /// <summary>
        /// 用户
        /// </summary>
        private Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();
        /// <summary>
        /// 费用期间
        /// </summary>
        private Lazy<IVillageCostPeriodBusiness> _villageCostPeriodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();
        /// <summary>
        /// 业主房屋
        /// </summary>
        private Lazy<IOwnerHouseBusiness> _ownerHouseBusiness = ServiceFactory.GetLazyService<IOwnerHouseBusiness>();
        /// <summary>
        /// 打印表头
        /// </summary>
        private Lazy<IPrintMainBusiness> _printMainBusiness = ServiceFactory.GetLazyService<IPrintMainBusiness>();
        /// <summary>
        /// 打印记录
        /// </summary>
        private Lazy<IPrintHistoryBusiness> _printHistoryBusiness = ServiceFactory.GetLazyService<IPrintHistoryBusiness>();
        /// <summary>
        /// 单据编号
        /// </summary>
        private Lazy<IUDF_NOInfoBusiness> _udfNoInfoBusiness = ServiceFactory.GetLazyService<IUDF_NOInfoBusiness>();
        /// <summary>
        /// 存现单
        /// </summary>
        private Lazy<IDepositListBusiness> _depositListBusiness = ServiceFactory.GetLazyService<IDepositListBusiness>();
        /// <summary>
        /// Used by the account picker handler to fetch the full bank record whose codes fill
        /// payBankNo, villageNo and control_Unit.
        /// </summary>
        private Lazy<IBank_V_InfoBusiness> _bankVInfoBusiness = ServiceFactory.GetLazyService<IBank_V_InfoBusiness>();
        private Lazy<ILogReturnDishBusiness> _LogBusiness = ServiceFactory.GetLazyService<ILogReturnDishBusiness>();
        /// <summary>
        /// Set by the view constructor; the download handler uses it together with a negative
        /// amount to refuse downloading a reversal's attachment.
        /// </summary>
        bool isHasChongXiao = false;//是否有从存现单界面,点击冲销按钮进入
        /// <summary>
        /// Slip number sent with the download request; only the view and reversal constructors
        /// assign it, and the reversal lambda declares a local of the same name, so this field
        /// keeps the original slip's number.
        /// </summary>
        string bilNo = string.Empty;//存现单号
        /// <summary>
        /// Creation date of the loaded slip formatted as yyyyMMdd, sent with the download request
        /// beside bilNo.
        /// </summary>
        string DataStr = string.Empty;//存现单创建时间
        //账号编号
        System.Guid GuidId = Guid.Empty;//账号ID
        /// <summary>
        /// Account code from the chosen bank record, stored in a new slip's PayBankNo; the account
        /// picker resets it to empty when no record comes back.
        /// </summary>
        private string payBankNo = "";//账号编码
        /// <summary>
        /// Set and cleared by the account picker alongside payBankNo.
        /// </summary>
        private string payBank_No = "";//账号编码
        /// <summary>
        /// Community code written to a new slip's VillageCode; it comes from the loaded slip or
        /// from the chosen bank record, whichever was assigned last.
        /// </summary>
        private string villageNo = string.Empty;
        /// <summary>
        /// Accounting unit code from the chosen bank record, copied into a new slip's Control_Unit;
        /// empty until the picker returns a record.
        /// </summary>
        private string control_Unit = string.Empty;//核算单位编码
        /// <summary>
        /// Passed to the bank account picker together with GuidId.
        /// </summary>
        public Guid villageId = Guid.Empty;
        /// <summary>
        /// The new-slip and reversal number requests use currentVillageNo as the prefix when it is
        /// non-empty and fall back to currentVillageId otherwise.
        /// </summary>
        public string currentVillageId = string.Empty;//页面传入的当前小区Id值 
        public string currentVillageNo = string.Empty;//页面传入的当前小区编码值 
        /// <summary>
        /// Working list of payment rows shown in the grid and summed into txtSumAmt;
        /// btnAddFree_Click and YiChu can assign a new list to this field, so code must read it
        /// again rather than keep an old reference.
        /// </summary>
        List<IncomeInfoDespositModel> incomeInfoModelXu = new List<IncomeInfoDespositModel>();
        /// <summary>
        /// Filled by CalcSumAmt when Flag is 1 with the Free_IDs first loaded from the stored slip;
        /// the edit save treats rows outside it as new, and YiChu queues removed rows inside it for
        /// deletion.
        /// </summary>
        List<Guid> tfIsEixist = new List<Guid>(); //存放已经存在的收费记录Free_ID
        /// <summary>
        /// Rebuilt on each edit save from working rows whose Free_ID is not in tfIsEixist.
        /// </summary>
        List<TF_Desposit> AddTF_Desposit = new List<TF_Desposit>();//存放新增的收费记录
        /// <summary>
        /// Free_IDs of originally loaded rows that YiChu removed; the edit save hands it over as
        /// the delete list.
        /// </summary>
        List<Guid> DeleteTF_Desposit = new List<Guid>();//存放需要删除的收费记录
        /// <summary>
        /// Free_IDs currently on screen; btnAddFree_Click skips any selected row already here, and
        /// YiChu drops removed ones so they can be picked again.
        /// </summary>
        List<Guid> listIsExist = new List<Guid>();//此集合存储 新增和修改界面所有缴费记录ID,主要是为了是 增加和移除的时候判断界面是否存在的问题
        /// <summary>
        /// 0 means a new slip and 1 a loaded one; BindList and CalcSumAmt read it, so each
        /// constructor sets it before calling BindList to keep a loaded creation date from being
        /// overwritten.
        /// </summary>
        int Flag = 0;//如果为0表示添加
        /// <summary>
        /// Latches to true after the first CalcSumAmt that leaves tfIsEixist non-empty, so later
        /// totals stop adding Free_IDs to tfIsEixist.
        /// </summary>
        public bool isExist = false;//是否存在重复数据
        /// <summary>
        /// 网格组合
        /// </summary>
        CYLEREL.UI.Components.XtraGrid2 grid;
        #endregion

        #region Ctor
        /// <summary>
        /// New-slip constructor. InitOperations registers the save operator, whose lambda reads
        /// Flag only when clicked, so setting Flag afterwards still takes effect. The account box
        /// is read-only, so the account is filled through the picker in cbo_Bank_No_Click, and the
        /// download button stays disabled because nothing is stored yet.
        /// </summary>
        public FrmDepositListPlugin_Add(int falg, string _currentVillageId, string _currentVillageNo, Guid _villageId)
        {
            InitializeComponent();
            InitOperations();
            Flag = 0;
            currentVillageId = _currentVillageId;//记录小区ID
            currentVillageNo = _currentVillageNo;//记录小区编码
            villageId = _villageId;
            cbo_Bank_No.Properties.ReadOnly = true;
            btnLoad.Enabled = false;
            // The grid helper pages and selects over gridControl1, and its page event is routed to
            // EventPaging, which pages the in-memory working list.
            grid = new CYLEREL.UI.Components.XtraGrid2(gridControl1);
            grid.EventPaging += EventPaging;
            this.gridView1.OptionsBehavior.Editable = true;
            // With Flag at 0, BindList stamps the creation date with the current local time.
            BindList();
        }
        /// <summary>
        /// 页面是从单据打印界面跳转过来的
        /// </summary>
        /// <param name="flag"></param>
        public FrmDepositListPlugin_Add(int flag, Model.Charges.DepositListModel depositListModel, Guid _villageId)
        {
            // Edit constructor: fills the header from the stored slip, loads its payment rows and,
            // when flag is 1, adds a save operator that sends the edited header plus only the
            // added and removed rows. InitOperations is not called here, so the new-slip field
            // checks, date check and upload do not run on this path.
            InitializeComponent();
            //处理分页和界面的数据绑定
            grid = new CYLEREL.UI.Components.XtraGrid2(gridControl1);
            grid.EventPaging += EventPaging;
            this.gridView1.OptionsBehavior.Editable = true;
            txt_Bank_Slips.Text = depositListModel.Bank_Slips;
            cbo_Bank_No.EditValue = depositListModel.PayBank_No;
            // villageNo comes from the stored slip; opening the account picker would replace it.
            villageNo = depositListModel.VillageCode;
            txt_Amt.Text = depositListModel.Deposit_Amt.ToString();
            txt_Rem.Text = depositListModel.Rem;
            dd_Deposit_Date.EditValue = depositListModel.Deposit_Date;
            dateCreateDd.Text = depositListModel.Create_Date.ToString();
            //确定是新增还是修改字段  0新增，1修改
            Flag = 1;
            villageId = _villageId;

            // Flag is already 1, so BindList leaves the loaded creation date in place.
            BindList();
            #region 修改数据的时候带出数据明细
            if (!string.IsNullOrWhiteSpace(depositListModel.Deposit_No))
            {
                incomeInfoModelXu.Clear();
                // The stored rows become the working list, and the CalcSumAmt call below marks
                // them as the slip's original rows.
                incomeInfoModelXu = _depositListBusiness.Value.GetIncomeInfoDespositByNo(depositListModel.Deposit_No);
                IBusiness.DataGrid<IncomeInfoDespositModel> dataList = DRAVOLIA.Fee.IBusiness.DataGrid<IncomeInfoDespositModel>.QueryWithParameters(incomeInfoModelXu, grid.QueryParameters);
                grid.PagingNew(dataList);
                // Because Flag is 1 and isExist is still false, this first total copies every
                // loaded Free_ID into tfIsEixist and then latches isExist, so rows added later
                // count as new.
                CalcSumAmt(incomeInfoModelXu);
            }
            #endregion
            if (flag == 1)
            {
                base.Operators.Add(new Operator
                {
                    Name = "保存",
                    Icon = null,
                    SortIndex = 0,
                    Click = (object sender, DevExpress.XtraBars.ItemClickEventArgs e) =>
                    {
                        #region 数据更新
                        // sav carries the edited header plus the optional add and delete row lists
                        // for UpdateDeposit.
                        DepositListUpdateModel sav = new DepositListUpdateModel();
                        MF_Desposit edit = new MF_Desposit();
                        edit.ID = depositListModel.ID;
                        edit.Deposit_No = depositListModel.Deposit_No;//存现单编号
                        edit.Bank_Slips = txt_Bank_Slips.Text.Trim();
                        edit.PayBank_No = cbo_Bank_No.SelectedItem.ToString();
                        edit.Bank_Type = "";
                        edit.Deposit_Amt = Convert.ToDecimal(txt_Amt.Text.Trim());
                        edit.Rem = txt_Rem.Text.Trim();
                        edit.Deposit_Date = Convert.ToDateTime(dd_Deposit_Date.Text);//存现单时间
                        edit.VillageCode = depositListModel.VillageCode;
                        // The creation date is parsed back from the read-only editor's text, which
                        // this constructor filled from the stored slip.
                        edit.Create_Date = Convert.ToDateTime(dateCreateDd.Text);
                        // Cleared first so pressing save again does not resend rows built by an
                        // earlier click.
                        AddTF_Desposit.Clear();
                        if (incomeInfoModelXu != null && incomeInfoModelXu.Count > 0)
                        {
                            foreach (IncomeInfoDespositModel item in incomeInfoModelXu)
                            {
                                // Only rows whose Free_ID was not among the originally loaded ones
                                // become new detail rows; the test also requires tfIsEixist to be
                                // non-empty, so with no original rows no row is added.
                                if (tfIsEixist != null && tfIsEixist.Count > 0 && !tfIsEixist.Contains(item.Free_ID))//如果新增的收费记录不存在才添加到列表中
                                {
                                    TF_Desposit tfEdit = new TF_Desposit();
                                    tfEdit.ID = Guid.NewGuid();
                                    tfEdit.Free_ID = item.Free_ID;
                                    tfEdit.Deposit_No = depositListModel.Deposit_No;
                                    // The village lookup fills BuildingNo and BuildingName first;
                                    // a successful building lookup below overwrites both with the
                                    // building's own values.
                                    Village villages = villageInfoBusiness.Value.GetVillageById(item.VillageID.Value);
                                    if (villages != null)
                                    {
                                        tfEdit.VillageID = item.VillageID;
                                        tfEdit.BuildingNo = villages.VillageNo;
                                        tfEdit.BuildingName = villages.VillageName;
                                    }
                                    tfEdit.VillageCode = item.VillageCode;
                                    tfEdit.VillageName = item.VillageName;
                                    BuildingInfo bulidingInfo = buildingInfoBusiness.Value.GetBuildingInfoById(item.BuildingID.Value);
                                    if (bulidingInfo != null)
                                    {
                                        tfEdit.BuildingID = item.BuildingID;
                                        tfEdit.BuildingNo = bulidingInfo.BuildingNo;
                                        tfEdit.BuildingName = bulidingInfo.BuildingName;
                                    }
                                    HouseInfo houseInfo = houseInfoBusiness.Value.GetHouseInfoById(item.HouseID.Value);
                                    if (houseInfo != null)
                                    {
                                        tfEdit.HouseID = item.HouseID;
                                        tfEdit.HouseNo = houseInfo.HouseNo;
                                    }
                                    tfEdit.CostAttributeID = item.CostAttributeID;
                                    tfEdit.CostAttribute = item.CostAttribute;
                                    tfEdit.CostAttributeName = item.CostAttributeName;
                                    tfEdit.Amt = Convert.ToDecimal(item.Amt);
                                    tfEdit.PaymentMethodID = item.PaymentMethodID;
                                    tfEdit.PaymentMethod = item.PaymentMethod;
                                    tfEdit.Payer = item.Payer;
                                    tfEdit.Cashier = item.Cashier;
                                    tfEdit.CashierNo = item.CashierNo;
                                    tfEdit.ProjectId = item.ProjectId;
                                    tfEdit.ProjectNo = item.ProjectNo;
                                    tfEdit.ItemCode = item.ItemCode;
                                    tfEdit.ItemName = item.ItemName;
                                    tfEdit.HouseTypeCode = item.HouseTypeCode;
                                    tfEdit.HouseTypeName = item.HouseTypeName;
                                    tfEdit.AmountDate = item.AmountDate;
                                    tfEdit.CostPeriod = item.CostPeriod;
                                    AddTF_Desposit.Add(tfEdit);
                                }
                            }
                        }
                        //修改带出来数据需要修改编辑状态
                        if (incomeInfoModelXu != null && incomeInfoModelXu.Count > 0)
                        {
                            // Reached only while at least one row remains on screen; a slip
                            // emptied of all rows is refused by the message below.
                            sav.EditMF_Desposit = edit;
                            // The delete and add lists are left unset on sav when they are empty.
                            if (DeleteTF_Desposit != null && DeleteTF_Desposit.Count > 0)
                            {
                                sav.DeleteTF_Desposit = DeleteTF_Desposit;
                            }
                            if (AddTF_Desposit != null && AddTF_Desposit.Count > 0)
                            {
                                sav.AddTF_Desposit = AddTF_Desposit;
                            }
                            //取主表金额和集合的金额累计,两者相等才允许保存
                            decimal depositAmtZhuBiao = Convert.ToDecimal(txt_Amt.Text.Trim());
                            decimal dpeositAmt = Convert.ToDecimal(txtSumAmt.Text.Trim());
                            // Edit requires the typed amount to equal the grid total exactly,
                            // unlike the tolerance used for new slips and reversals; for example
                            // 1000 against 999.99 is refused.
                            if (depositAmtZhuBiao.Equals(dpeositAmt))
                            {
                                _depositListBusiness.Value.UpdateDeposit(sav);
                                XtraMessage.Show("存现单修改成功!");
                                this.Close();
                                this.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                XtraMessage.Show("银行流水金额不等于缴费记录金额，请重新选择!");
                            }
                        }
                        else
                        {
                            XtraMessage.Show("存现单缴费记录不能为空,请选择收费记录条目!");
                        }
                        #endregion
                        return;
                    }
                });
            }
        }

        /// <summary>
        /// Read-only view constructor: every header field and both row buttons are locked, the
        /// reversal reason shows when _isHasChongXiao is set, and the only operator is a close
        /// button. It stores bilNo and DataStr so the download button can fetch the slip's
        /// attachment.
        /// </summary>
        public FrmDepositListPlugin_Add(int flag, Model.Charges.DepositListModel depositListModel, int i, bool _isHasChongXiao, Guid _villageId)
        {

            InitializeComponent();
            //处理分页和界面的数据绑定
            grid = new CYLEREL.UI.Components.XtraGrid2(gridControl1);
            grid.EventPaging += EventPaging;
            isHasChongXiao = _isHasChongXiao;
            villageId = _villageId;
            if (isHasChongXiao)//有冲销存在单据
            {
                this.labChongxiao.Visible = true;
                this.txtChongxiao.Visible = true;
                // The reason is shown read-only because this mode only displays an existing
                // reversal.
                txtChongxiao.Properties.ReadOnly = true;
                txtChongxiao.Text = depositListModel.R_Reason;//文本框赋值 
            }
            txt_Bank_Slips.Properties.ReadOnly = true;
            cbo_Bank_No.Properties.ReadOnly = true;
            txt_Amt.Properties.ReadOnly = true;
            dd_Deposit_Date.Properties.ReadOnly = true;
            dateCreateDd.Properties.ReadOnly = true;
            // Disabling btnRmeove also turns the grid's remove hyperlink into a no-op, because its
            // handler checks this button first.
            this.btnAddFree.Enabled = false;//此界面只用于查看
            btnRmeove.Enabled = false;
            txt_Rem.Properties.ReadOnly = true;
            villageNo = depositListModel.VillageCode;
            txt_Bank_Slips.Text = depositListModel.Bank_Slips;
            cbo_Bank_No.EditValue = depositListModel.PayBank_No;
            txt_Amt.Text = depositListModel.Deposit_Amt.ToString();
            txt_Rem.Text = depositListModel.Rem;
            dd_Deposit_Date.EditValue = depositListModel.Deposit_Date;
            dateCreateDd.Text = depositListModel.Create_Date.ToString();
            // Here tb_FileName holds the stored File_URL, and the download takes its extension
            // from this text.
            this.tb_FileName.Text = depositListModel.File_URL;
            bilNo = depositListModel.Deposit_No;
            // yyyyMMdd form of the creation date, sent with the download request.
            DataStr = depositListModel.Create_Date.ToString("yyyyMMdd");
            Flag = 1;
            BindList();
            #region 修改数据的时候带出数据明细
            if (!string.IsNullOrWhiteSpace(depositListModel.Deposit_No))
            {
                incomeInfoModelXu.Clear();
                incomeInfoModelXu = _depositListBusiness.Value.GetIncomeInfoDespositByNo(depositListModel.Deposit_No);
                IBusiness.DataGrid<IncomeInfoDespositModel> dataList = DRAVOLIA.Fee.IBusiness.DataGrid<IncomeInfoDespositModel>.QueryWithParameters(incomeInfoModelXu, grid.QueryParameters);
                grid.PagingNew(dataList);
                // Same role as in the edit constructor: records the loaded Free_IDs in tfIsEixist
                // and fills txtSumAmt.
                CalcSumAmt(incomeInfoModelXu);
            }
            #endregion
            base.Operators.Add(new Operator
            {
                Name = "关闭",
                Icon = null,
                SortIndex = 0,
                Click = (object sender, DevExpress.XtraBars.ItemClickEventArgs e) =>
                {
                    this.Close();
                    return;
                }
            });
        }
        /// <summary>
        /// 存现单的 冲销新增
        /// </summary>
        /// <param name="flag"></param>
        public FrmDepositListPlugin_Add(int flag, Model.Charges.DepositListModel depositListModel, bool isDuiChong, bool isCanDuiChong, string _currentVillageId, string _currentVillageNo, Guid _villageId)
        {
            // Reversal constructor: shows the stored slip read-only except for the reason box,
            // which stays editable for input. When flag is 1 and isCanDuiChong is set, the only
            // operator is the reversal button; when flag is 1 otherwise, a close button; for any
            // other flag no operator is added.
            InitializeComponent();
            //处理分页和界面的数据绑定
            grid = new CYLEREL.UI.Components.XtraGrid2(gridControl1);
            grid.EventPaging += EventPaging;
            this.labChongxiao.Visible = true;
            this.txtChongxiao.Visible = true;
            txt_Bank_Slips.Properties.ReadOnly = true;
            cbo_Bank_No.Properties.ReadOnly = true;
            txt_Amt.Properties.ReadOnly = true;
            dd_Deposit_Date.Properties.ReadOnly = true;
            dateCreateDd.Properties.ReadOnly = true;
            this.btnAddFree.Enabled = false;//此界面只用于查看
            btnRmeove.Enabled = false;
            txt_Rem.Properties.ReadOnly = true;
            villageNo = depositListModel.VillageCode;
            txt_Bank_Slips.Text = depositListModel.Bank_Slips;
            cbo_Bank_No.EditValue = depositListModel.PayBank_No;
            txt_Amt.Text = depositListModel.Deposit_Amt.ToString();
            txt_Rem.Text = depositListModel.Rem;
            dd_Deposit_Date.EditValue = depositListModel.Deposit_Date;
            dateCreateDd.Text = depositListModel.Create_Date.ToString();
            this.tb_FileName.Text = depositListModel.File_URL;
            bilNo = depositListModel.Deposit_No;
            DataStr = depositListModel.Create_Date.ToString("yyyyMMdd");
            Flag = 1;
            currentVillageId = _currentVillageId;//记录小区ID
            currentVillageNo = _currentVillageNo;//记录小区编码
            villageId = _villageId;
            BindList();
            #region 修改数据的时候带出数据明细
            if (!string.IsNullOrWhiteSpace(depositListModel.Deposit_No))
            {
                incomeInfoModelXu.Clear();
                incomeInfoModelXu = _depositListBusiness.Value.GetIncomeInfoDespositByNo(depositListModel.Deposit_No);
                IBusiness.DataGrid<IncomeInfoDespositModel> dataList = DRAVOLIA.Fee.IBusiness.DataGrid<IncomeInfoDespositModel>.QueryWithParameters(incomeInfoModelXu, grid.QueryParameters);
                grid.Paging(dataList);
                CalcSumAmt(incomeInfoModelXu);
            }
            #endregion
            if (flag == 1)
            {
                if (isCanDuiChong)
                {
                    base.Operators.Add(new Operator
                    {
                        Name = "冲销",
                        Icon = null,
                        SortIndex = 0,
                        Click = (object sender, DevExpress.XtraBars.ItemClickEventArgs e) =>
                        {
                            #region 冲销
                            // The reason is the only input checked before the reversal is built.
                            if (string.IsNullOrWhiteSpace(txtChongxiao.Text.Trim()))
                            {
                                XtraMessage.Show("冲销原因不能为空,请输入冲销原因!");
                                return;
                            }
                            //生成存现单编号
                            string bilNo = string.Empty;
                            // The local bilNo declared just above hides the field, so the field
                            // keeps the original slip's number. The request combines a prefix from
                            // the community code or id, today's yyyyMMdd and LEN 4; if the service
                            // returns an empty string, bilNo stays empty and the reversal still
                            // proceeds.
                            UDF_NO NoModel = new UDF_NO();
                            if (!string.IsNullOrEmpty(currentVillageNo))
                            {
                                NoModel.PAT = currentVillageNo + "CX";
                            }
                            else
                            {
                                NoModel.PAT = currentVillageId + "CX";
                            }
                            NoModel.PATDate = System.DateTime.Now.ToString("yyyyMMdd");
                            NoModel.LEN = 4;
                            string data3 = _udfNoInfoBusiness.Value.GetUdfNo(NoModel);
                            if (!string.IsNullOrEmpty(data3))
                            {
                                // The service replies with JSON whose Data field carries the new
                                // number.
                                bilNo = JsonConvert.DeserializeObject<ResultSp>(data3).Data;
                            }
                            //界面传参数
                            DepositListSaveModel model = new DepositListSaveModel();
                            MF_Desposit mF_Desposit = new MF_Desposit();
                            mF_Desposit.Deposit_No = bilNo;
                            mF_Desposit.Bank_Slips = txt_Bank_Slips.Text.Trim();
                            mF_Desposit.PayBankNo = depositListModel.PayBankNo;
                            mF_Desposit.PayBank_No = cbo_Bank_No.SelectedItem.ToString();
                            mF_Desposit.Bank_Type = "";
                            mF_Desposit.Control_Unit = depositListModel.Control_Unit;
                            // The reversal header carries the original amount negated, so 1000
                            // becomes -1000, while the copied rows keep their original Amt values.
                            mF_Desposit.Deposit_Amt = -depositListModel.Deposit_Amt;
                            mF_Desposit.Rem = txt_Rem.Text.Trim();
                            mF_Desposit.Deposit_Date = depositListModel.Deposit_Date;
                            mF_Desposit.File_URL = depositListModel.File_URL;
                            mF_Desposit.VillageID = depositListModel.VillageId;
                            mF_Desposit.VillageCode = depositListModel.VillageCode;
                            // Today truncated to midnight by formatting to yyyy-MM-dd and parsing
                            // back.
                            mF_Desposit.Create_Date = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                            mF_Desposit.Send_State = "N";
                            mF_Desposit.Send_Count = 0;
                            // RDeposit_ID and RDeposit_No point the new slip back at the one being
                            // reversed.
                            mF_Desposit.RDeposit_ID = Guid.Parse(depositListModel.ID.ToString());
                            mF_Desposit.RDeposit_No = depositListModel.Deposit_No;
                            mF_Desposit.R_Reason = txtChongxiao.Text.Trim();
                            // One reversal row per loaded row, with no Free_ID deduplication on
                            // this path.
                            List<TF_Desposit> TF_DespositS = new List<TF_Desposit>();
                            //遍历
                            if (incomeInfoModelXu != null && incomeInfoModelXu.Count > 0)
                            {
                                foreach (IncomeInfoDespositModel IncomeInfoModel in incomeInfoModelXu)
                                {
                                    TF_Desposit tF_Desposit = new TF_Desposit();
                                    tF_Desposit.Deposit_No = bilNo;
                                    tF_Desposit.Free_ID = IncomeInfoModel.Free_ID;
                                    Village villages = villageInfoBusiness.Value.GetVillageById(IncomeInfoModel.VillageID.Value);
                                    if (villages != null)
                                    {
                                        tF_Desposit.VillageID = IncomeInfoModel.VillageID;
                                        tF_Desposit.BuildingNo = villages.VillageNo;
                                        tF_Desposit.BuildingName = villages.VillageName;
                                    }
                                    tF_Desposit.VillageCode = IncomeInfoModel.VillageCode;
                                    tF_Desposit.VillageName = IncomeInfoModel.VillageName;
                                    BuildingInfo bulidingInfo = buildingInfoBusiness.Value.GetBuildingInfoById(IncomeInfoModel.BuildingID.Value);
                                    if (bulidingInfo != null)
                                    {
                                        tF_Desposit.BuildingID = IncomeInfoModel.BuildingID;
                                        tF_Desposit.BuildingNo = bulidingInfo.BuildingNo;
                                        tF_Desposit.BuildingName = bulidingInfo.BuildingName;
                                    }
                                    HouseInfo houseInfo = houseInfoBusiness.Value.GetHouseInfoById(IncomeInfoModel.HouseID.Value);
                                    if (houseInfo != null)
                                    {
                                        tF_Desposit.HouseID = IncomeInfoModel.HouseID;
                                        tF_Desposit.HouseNo = houseInfo.HouseNo;
                                    }
                                    tF_Desposit.CostAttributeID = IncomeInfoModel.CostAttributeID;
                                    tF_Desposit.CostAttribute = IncomeInfoModel.CostAttribute;
                                    tF_Desposit.CostAttributeName = IncomeInfoModel.CostAttributeName;
                                    tF_Desposit.Amt = Convert.ToDecimal(IncomeInfoModel.Amt);
                                    tF_Desposit.PaymentMethodID = IncomeInfoModel.PaymentMethodID;
                                    tF_Desposit.PaymentMethod = IncomeInfoModel.PaymentMethod;
                                    tF_Desposit.Payer = IncomeInfoModel.Payer;
                                    tF_Desposit.Cashier = IncomeInfoModel.Cashier;
                                    tF_Desposit.CashierNo = IncomeInfoModel.CashierNo;
                                    tF_Desposit.AmountDate = IncomeInfoModel.AmountDate;
                                    tF_Desposit.CostPeriod = IncomeInfoModel.CostPeriod;
                                    tF_Desposit.ProjectId = IncomeInfoModel.ProjectId;
                                    tF_Desposit.ProjectNo = IncomeInfoModel.ProjectNo;
                                    tF_Desposit.ItemCode = IncomeInfoModel.ItemCode;
                                    tF_Desposit.ItemName = IncomeInfoModel.ItemName;
                                    tF_Desposit.HouseTypeCode = IncomeInfoModel.HouseTypeCode;
                                    tF_Desposit.HouseTypeName = IncomeInfoModel.HouseTypeName;
                                    // Each row links back to its stored row through the loaded
                                    // model's ID and Deposit_No.
                                    tF_Desposit.RDeposit_ID = IncomeInfoModel.ID;
                                    tF_Desposit.RDeposit_No = IncomeInfoModel.Deposit_No;
                                    TF_DespositS.Add(tF_Desposit);
                                }
                            }
                            //集合
                            if (incomeInfoModelXu != null && incomeInfoModelXu.Count > 0)
                            {
                                // Reversal needs at least one loaded row; otherwise the message at
                                // the end is shown.
                                model.MF_Desposit = mF_Desposit;
                                model.TF_Desposit = TF_DespositS;
                                // These read the original slip's amount and the grid total, both
                                // positive here, not the negated header value.
                                decimal depositAmtZhuBiao = Convert.ToDecimal(txt_Amt.Text.Trim());
                                decimal dpeositAmt = Convert.ToDecimal(txtSumAmt.Text.Trim());
                                decimal chaYiAllowAmt = 0;
                                if (depositAmtZhuBiao > dpeositAmt)
                                {
                                    // Both branches yield the absolute difference: 1000 against
                                    // 996.5 gives 3.5 either way.
                                    chaYiAllowAmt = depositAmtZhuBiao > dpeositAmt ? depositAmtZhuBiao - dpeositAmt : dpeositAmt - depositAmtZhuBiao;
                                }
                                else
                                {
                                    chaYiAllowAmt = depositAmtZhuBiao < dpeositAmt ? dpeositAmt - depositAmtZhuBiao : depositAmtZhuBiao - dpeositAmt;
                                }
                                // The tolerance here is a fixed 5; a difference of 3.5 passes and
                                // 5.01 is refused.
                                if (chaYiAllowAmt <= 5 && chaYiAllowAmt >= 0)
                                {
                                    try
                                    {
                                        // Any exception from the service is caught and shown,
                                        // leaving the form open so the reversal can be retried.
                                        _depositListBusiness.Value.CreateDuiChongDeposit(model);
                                        XtraMessage.Show("存现单冲销成功!");
                                        this.Close();
                                        this.DialogResult = DialogResult.OK;
                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessage.Show("存现单冲销失败!" + ex.Message);
                                    }
                                }
                                else
                                {
                                    XtraMessage.Show("银行流水金额不等于缴费记录金额,两者金额误差大于5,不允许冲销,请重新选择!");
                                }

                            }
                            else
                            {
                                XtraMessage.Show("存现单冲销缴费记录不能为空,请选择收费记录条目!");
                            }
                            #endregion
                            return;
                        }
                    });
                    // Returning here means the close button below is not added when reversal is
                    // allowed.
                    return;
                }
                base.Operators.Add(new Operator
                {
                    Name = "关闭",
                    Icon = null,
                    SortIndex = 0,
                    Click = (object sender, DevExpress.XtraBars.ItemClickEventArgs e) =>
                    {
                        this.Close();
                        return;
                    }
                });
            }
        }
        #endregion

        #region 方法  

        /// <summary>
        /// Hyperlink clicks in the grid's Operation column remove the focused row through
        /// YiChu(null); when btnRmeove is disabled, as in the view and reversal modes, the click
        /// does nothing.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            if (!btnRmeove.Enabled)
            {
                return;
            }
            YiChu(null);
        }

        /// <summary>
        /// Page changes rebuild the current page from GetDataSource, so paging works over rows not
        /// yet saved.
        /// </summary>
        private void EventPaging()
        {
            IBusiness.DataGrid<IncomeInfoDespositModel> dataList = GetDataSource();
            grid.Paging(dataList);
        }
        /// <summary>
        /// 获取应收流水数据
        /// </summary>
        private IBusiness.DataGrid<IncomeInfoDespositModel> GetDataSource()
        {
            //此处不用重新绑定网格数据源,只需要添加即可,这样会保证已经添加的数据也会在不被覆盖
            if (incomeInfoModelXu != null)
            {
                // Pages the in-memory working list with the grid's current query parameters,
                // keeping added but unsaved rows visible across pages; the server query in the
                // else branch runs only when the list reference is null.
                IBusiness.DataGrid<IncomeInfoDespositModel> dataList = DRAVOLIA.Fee.IBusiness.DataGrid<IncomeInfoDespositModel>.QueryWithParameters(incomeInfoModelXu, grid.QueryParameters);
                return dataList;
            }
            else
            {
                IncomeInfoDespositModel model = new IncomeInfoDespositModel();
                IBusiness.DataGrid<IncomeInfoDespositModel> dataList = _incomeInfoBusiness.Value.GetDataSourceDeposit(model, grid.QueryParameters);
                return dataList;
            }
        }

        /// <summary>
        /// 初始化操作按钮,类似于toobar上面的保存按钮
        /// </summary>
        private void InitOperations()
        {
            // Registers the new-slip save operator. It checks the fields in order and stops at the
            // first empty or missing one, then, only when Flag is 0, builds a number, the header
            // and deduplicated rows, checks the amount tolerance, uploads the image and finally
            // creates the slip. With any other Flag the click checks the fields and returns
            // without saving.
            base.Operators.Add(new Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (object sender, DevExpress.XtraBars.ItemClickEventArgs e) =>
                {
                    #region 验证
                    if (string.IsNullOrWhiteSpace(txt_Bank_Slips.Text.Trim()))
                    {
                        XtraMessage.Show("银行回单不能为空!");
                        return;
                    }
                    if (cbo_Bank_No.EditValue == null || string.IsNullOrWhiteSpace(cbo_Bank_No.Text))
                    {
                        XtraMessage.Show("银行帐号不能为空!");
                        return;
                    }

                    if (dd_Deposit_Date.EditValue == null || string.IsNullOrWhiteSpace(dd_Deposit_Date.Text))
                    {
                        XtraMessage.Show("回单日期不能为空!");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(txt_Amt.Text.Trim()))
                    {
                        XtraMessage.Show("金额不能为空!");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(txt_Rem.Text.Trim()))
                    {
                        XtraMessage.Show("备注不能为空!");
                        return;
                    }
                    // The attachment must be a file that exists on this machine, because the save
                    // uploads it from that path before the slip is created.
                    if (string.IsNullOrWhiteSpace(tb_FileName.Text))
                    {
                        XtraMessage.Show("附件请选择上传图片!");
                        return;
                    }
                    else
                    {
                        if (!System.IO.File.Exists(tb_FileName.Text.Trim()))
                        {
                            XtraMessage.Show("附件路径文件不存在,请重新选择上传文件!");
                            return;
                        }
                    }
                    #endregion

                    #region 判断 根据Flag的标识确认是添加还是修改
                    // The constructor that calls InitOperations sets Flag to 0, so this is the
                    // branch its save button runs.
                    if (Flag == 0)//新增
                    {
                        #region 生成存现单编号
                        // Number request built from currentVillageNo, or currentVillageId when
                        // that is empty, plus a fixed suffix, today's yyyyMMdd and LEN 4; an empty
                        // service reply leaves bilNo empty.
                        string bilNo = string.Empty;
                        UDF_NO NoModel = new UDF_NO();
                        if (!string.IsNullOrEmpty(currentVillageNo))
                        {
                            NoModel.PAT = currentVillageNo + "CX";
                        }
                        else
                        {
                            NoModel.PAT = currentVillageId + "CX";
                        }
                        NoModel.PATDate = System.DateTime.Now.ToString("yyyyMMdd");
                        NoModel.LEN = 4;
                        string data3 = _udfNoInfoBusiness.Value.GetUdfNo(NoModel);
                        if (!string.IsNullOrEmpty(data3))
                        {
                            bilNo = JsonConvert.DeserializeObject<ResultSp>(data3).Data;
                        }
                        #endregion

                        DepositListSaveModel model = new DepositListSaveModel();
                        MF_Desposit mF_Desposit = new MF_Desposit();
                        mF_Desposit.ID = Guid.NewGuid();
                        mF_Desposit.Deposit_No = bilNo;
                        mF_Desposit.Bank_Slips = txt_Bank_Slips.Text.Trim();
                        // payBankNo and control_Unit come from the account picker; if it never
                        // returned a record they are still empty strings.
                        mF_Desposit.PayBankNo = payBankNo;
                        mF_Desposit.PayBank_No = cbo_Bank_No.SelectedItem.ToString();
                        mF_Desposit.Bank_Type = "";
                        mF_Desposit.Control_Unit = control_Unit;//核算编码
                        mF_Desposit.Deposit_Amt = Convert.ToDecimal(txt_Amt.Text.Trim());
                        // ListAmt stores the grid total beside the typed Deposit_Amt.
                        mF_Desposit.ListAmt = Convert.ToDecimal(txtSumAmt.Text.Trim());
                        mF_Desposit.Rem = txt_Rem.Text.Trim();
                        // When the stored switch read under "CunXianDate" equals "T", the deposit
                        // date must fall in the server's current month; any other value skips the
                        // check.
                        string isCheckCunXianDate = _depositListBusiness.Value.GetIsCheckDateTime("CunXianDate");
                        if (isCheckCunXianDate == "T")
                        {
                            DateTime cunXianDateTime = Convert.ToDateTime(dd_Deposit_Date.Text);
                            DateTime serviceTime = _sysUserBusiness.Value.ServiceTime();
                            // The range runs from day 1 at 00:00:00 to the last day at 23:59:59 of
                            // the server time's month, upper bound exclusive; in a 30-day month,
                            // day 30 at noon passes and day 1 of the next month fails.
                            if (cunXianDateTime >= FirstDayOfCurrentMonth(serviceTime) && cunXianDateTime < LastDayOfCurentMonth(serviceTime))
                            {
                                mF_Desposit.Deposit_Date = Convert.ToDateTime(dd_Deposit_Date.Text);//存现单时间
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("存现单回单日期不允许跨月,请重新选择回单日期!");
                                return;
                            }
                        }
                        else
                        {
                            mF_Desposit.Deposit_Date = Convert.ToDateTime(dd_Deposit_Date.Text);//存现单时间
                        }
                        // The local file path is stored as File_URL.
                        mF_Desposit.File_URL = tb_FileName.Text.Trim();
                        mF_Desposit.VillageCode = villageNo;
                        // Creation date parsed from the read-only editor, which BindList stamped
                        // when the form opened.
                        mF_Desposit.Create_Date = Convert.ToDateTime(dateCreateDd.Text);
                        mF_Desposit.Send_Count = 0;
                        mF_Desposit.Send_State = "N";
                        List<TF_Desposit> TF_DespositS = new List<TF_Desposit>();

                        // This local hides the field of the same name and only deduplicates rows
                        // within this save.
                        List<Guid> tfIsEixist = new List<Guid>(); //存放已经存在的收费记录Free_ID
                        //遍历
                        if (incomeInfoModelXu != null && incomeInfoModelXu.Count > 0)
                        {
                            foreach (IncomeInfoDespositModel IncomeInfoModel in incomeInfoModelXu)
                            {
                                TF_Desposit tF_Desposit = new TF_Desposit();
                                tF_Desposit.ID = Guid.NewGuid();
                                tF_Desposit.Free_ID = IncomeInfoModel.Free_ID;
                                tF_Desposit.Deposit_No = bilNo;
                                // The header's VillageID is taken from a row whenever it still
                                // equals Guid.Empty.
                                if (mF_Desposit.VillageID == Guid.Empty)
                                {
                                    mF_Desposit.VillageID = IncomeInfoModel.VillageID.Value;
                                }
                                // As in the edit path, a found building overwrites the village
                                // values written into BuildingNo and BuildingName.
                                Village villages = villageInfoBusiness.Value.GetVillageById(IncomeInfoModel.VillageID.Value);
                                if (villages != null)
                                {
                                    tF_Desposit.VillageID = IncomeInfoModel.VillageID;
                                    tF_Desposit.BuildingNo = villages.VillageNo;
                                    tF_Desposit.BuildingName = villages.VillageName;
                                }
                                tF_Desposit.VillageCode = IncomeInfoModel.VillageCode;
                                tF_Desposit.VillageName = IncomeInfoModel.VillageName;
                                BuildingInfo bulidingInfo = buildingInfoBusiness.Value.GetBuildingInfoById(IncomeInfoModel.BuildingID.Value);
                                if (bulidingInfo != null)
                                {
                                    tF_Desposit.BuildingID = IncomeInfoModel.BuildingID;
                                    tF_Desposit.BuildingNo = bulidingInfo.BuildingNo;
                                    tF_Desposit.BuildingName = bulidingInfo.BuildingName;
                                }
                                HouseInfo houseInfo = houseInfoBusiness.Value.GetHouseInfoById(IncomeInfoModel.HouseID.Value);
                                if (houseInfo != null)
                                {
                                    tF_Desposit.HouseID = IncomeInfoModel.HouseID;
                                    tF_Desposit.HouseNo = houseInfo.HouseNo;
                                }
                                tF_Desposit.CostAttributeID = IncomeInfoModel.CostAttributeID;
                                tF_Desposit.CostAttribute = IncomeInfoModel.CostAttribute;
                                tF_Desposit.CostAttributeName = IncomeInfoModel.CostAttributeName;
                                tF_Desposit.Amt = Convert.ToDecimal(IncomeInfoModel.Amt);
                                tF_Desposit.PaymentMethodID = IncomeInfoModel.PaymentMethodID;
                                tF_Desposit.PaymentMethod = IncomeInfoModel.PaymentMethod;
                                tF_Desposit.Payer = IncomeInfoModel.Payer;
                                tF_Desposit.Cashier = IncomeInfoModel.Cashier;
                                tF_Desposit.CashierNo = IncomeInfoModel.CashierNo;
                                tF_Desposit.AmountDate = IncomeInfoModel.AmountDate;
                                tF_Desposit.CostPeriod = IncomeInfoModel.CostPeriod;
                                tF_Desposit.ProjectId = IncomeInfoModel.ProjectId;
                                tF_Desposit.ProjectNo = IncomeInfoModel.ProjectNo;
                                tF_Desposit.ItemCode = IncomeInfoModel.ItemCode;
                                tF_Desposit.ItemName = IncomeInfoModel.ItemName;
                                tF_Desposit.HouseTypeCode = IncomeInfoModel.HouseTypeCode;
                                tF_Desposit.HouseTypeName = IncomeInfoModel.HouseTypeName;
                                // Keeps the first row per Free_ID; working rows with Free_IDs A, A
                                // and B yield two detail rows.
                                if (!tfIsEixist.Contains(IncomeInfoModel.Free_ID))//避免重复绑定 此处为了防止  一单多项目多缴费保存到存现单 从而引起界面显示放存明细重复数据问题
                                {
                                    tfIsEixist.Add(IncomeInfoModel.Free_ID);
                                    TF_DespositS.Add(tF_Desposit);
                                }
                            }
                        }
                        else
                        {
                            // Reached when the working list is empty; nothing is uploaded or
                            // saved.
                            DevExpress.XtraEditors.XtraMessageBox.Show("请添加缴费记录!");
                            return;
                        }
                        //集合
                        if (TF_DespositS != null && TF_DespositS.Count > 0)
                        {
                            model.MF_Desposit = mF_Desposit;
                            model.TF_Desposit = TF_DespositS;
                            decimal depositAmtZhuBiao = Convert.ToDecimal(txt_Amt.Text.Trim());//银行流水金额主表获取
                            decimal dpeositAmt = Convert.ToDecimal(txtSumAmt.Text.Trim());//缴费记录集合合计
                            string fileResult = string.Empty;
                            decimal chaYiAllowAmt = 0;//最大允许差异金额
                            decimal tempAmt = 0;
                            // tempAmt becomes the absolute difference between the typed amount and
                            // the grid total.
                            if (depositAmtZhuBiao > dpeositAmt)
                            {
                                tempAmt = depositAmtZhuBiao - dpeositAmt;
                            }
                            else
                            {
                                tempAmt = dpeositAmt - depositAmtZhuBiao;
                            }
                            // Configured limit read under "CunXianAmt".
                            decimal depositLongAmt = _depositListBusiness.Value.GetCanSaveChaYiAmt("CunXianAmt");//取数据库配置的最大允许差异金额
                            // Net effect: saving proceeds when tempAmt is at most the configured
                            // limit. With limit 5, 1000 against 998 gives tempAmt 2, chaYiAllowAmt
                            // 2, and passes; with limit 1 the same 2 sets chaYiAllowAmt to 1 and
                            // is refused, and the message quotes 1.
                            if (tempAmt < depositLongAmt)
                            {
                                chaYiAllowAmt = tempAmt;
                            }
                            else
                            {
                                chaYiAllowAmt = depositLongAmt;
                            }
                            if (tempAmt <= chaYiAllowAmt && tempAmt >= 0)
                            {
                                try
                                {
                                    #region save
                                    //先上传附件到服务端
                                    string ext = System.IO.Path.GetExtension(tb_FileName.Text);//获取路径,获取文件的扩展名
                                    // The image is posted to the upload endpoint on
                                    // BasePopForm.Host with the new number, a new-file flag and
                                    // the local extension; the slip is created only after the
                                    // reply's Data equals "OK", so a failed upload leaves no slip.
                                    byte[] file = BriroVan.WebApiMethod.UploadFile("http://" + CYLEREL.UI.Components.BasePopForm.Host + "/Upload/UploadPhotoFile?bilNo=" + bilNo + "&IsNew=T&ObilNo=aa&Extension=" + ext, "POST", tb_FileName.Text);

                                    // The reply bytes are decoded as UTF-8 JSON.
                                    fileResult = System.Text.Encoding.UTF8.GetString(file);
                                    if (JsonConvert.DeserializeObject<ResultSp>(fileResult).Data == "OK")
                                    {
                                        try
                                        {
                                            // A failure while creating is caught and shown here;
                                            // the outer catch handles upload and reply parsing
                                            // errors.
                                            _depositListBusiness.Value.CreateDeposit(model);
                                            XtraMessage.Show("存现单新增成功!");
                                            this.Close();
                                            this.DialogResult = DialogResult.OK;
                                        }
                                        catch (Exception ex)
                                        {
                                            XtraMessage.Show("存现单新增失败!" + ex.Message);
                                        }
                                    }
                                    else
                                    {
                                        // A reply whose Data is not "OK" is shown with its raw
                                        // text.
                                        XtraMessage.Show("存现单新增上传附件失败,失败原因!" + fileResult + ",附件图片过大");
                                    }
                                    #endregion
                                }
                                catch (Exception ex)
                                {
                                    XtraMessage.Show("存现单新增上传附件失败,失败原因!" + ex.Message + "" + fileResult + ",附件图片过大" + ex.Message + ex.Source + ex.StackTrace);
                                }
                            }
                            else
                            {
                                XtraMessage.Show("银行流水金额不等于缴费记录金额,两者金额误差大于" + chaYiAllowAmt.ToString() + ",不允许保存,请重新选择!");

                            }
                        }
                        else
                        {
                            XtraMessage.Show("存现单缴费记录不能为空,请选择收费记录条目!");
                        }
                    }
                    #endregion
                    return;
                }
            });
        }

        /// <summary>
        /// Called once from each constructor after Flag is set. It hooks the grid's remove
        /// hyperlink, locks the total and creation date editors and, only for a new slip, stamps
        /// the creation date; calling it again would attach a second click handler.
        /// </summary>
        private void BindList()
        {
            #region 事件绑定
            this.repositoryItemHyperLinkEdit1.Click += this.repositoryItemHyperLinkEdit1_Click;
            #endregion
            #region 设置空间是否允许编辑
            txtSumAmt.Properties.ReadOnly = true;
            dateCreateDd.Properties.ReadOnly = true;
            dateCreateDd.Enabled = false;
            #endregion

            #region 格式化创建日期
            // The save paths parse dateCreateDd.Text back with Convert.ToDateTime.
            dateCreateDd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            #endregion
            #region 赋值
            if (Flag == 0)
            {
                // Client local time, in the same format the editor displays.
                dateCreateDd.Text = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            #endregion
        }

        /// <summary>
        /// Opens the bank account picker seeded with the current GuidId and villageId. Cancel keeps
        /// everything; a returned record fills the box and reloads the full bank record to set the
        /// codes a new slip saves; a null record clears the box and every code.
        /// </summary>
        private void cbo_Bank_No_Click(object sender, EventArgs e)
        {
            FrmSelectBankVillageInfo frm = new FrmSelectBankVillageInfo(GuidId, villageId);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.Cancel)
            {
                return;
            }
            Bank_V_InfoModel info = frm.GetBank_V_InfoModel();
            if (info != null)
            {
                // The box is emptied before the chosen account number is written into it.
                cbo_Bank_No.EditValue = "";
                cbo_Bank_No.SelectedText = "";
                cbo_Bank_No.SelectedText = info.BankNo;
                GuidId = info.ID;
                Bank_V_Info bank_V_Info = _bankVInfoBusiness.Value.GetBank_V_InfoById(info.ID);
                // If the full record is not found, the codes keep their previous values while
                // GuidId and the box have already changed.
                if (bank_V_Info != null)
                {
                    payBankNo = bank_V_Info.No;//设置账号编码
                    payBank_No = bank_V_Info.BankNo;//设置银行账号
                    villageNo = bank_V_Info.VillageNo;//设置小区编码
                    control_Unit = bank_V_Info.Control_Unit;//设置核算单位编码
                }
            }
            else
            {
                cbo_Bank_No.EditValue = "";
                cbo_Bank_No.SelectedText = "";
                GuidId = Guid.Empty;
                payBankNo = "";
                payBank_No = "";
                villageNo = "";
                control_Unit = "";
            }
        }
        /// <summary>
        /// 添加对应的明细项目
        /// </summary>
        private void btnAddFree_Click(object sender, EventArgs e)
        {
            // Opens the payment record picker; Cancel changes nothing. Selected rows not already
            // on screen by Free_ID are appended, so with A and B shown, choosing B and C appends
            // only C. If the working list was empty, the selection replaces it as is. The grid and
            // total refresh even when nothing was selected.
            FrmSelectIncomeInfo frm = new FrmSelectIncomeInfo();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.Cancel)
            {
                return;
            }
            List<IncomeInfoDespositModel> listincomeInfoModel = frm.GetListIncomeInfoModel();
            if (listincomeInfoModel != null && listincomeInfoModel.Count > 0)
            {
                if (incomeInfoModelXu != null && incomeInfoModelXu.Count > 0)
                {
                    foreach (IncomeInfoDespositModel incomeInfoModel in listincomeInfoModel)
                    {
                        if (!listIsExist.Contains(incomeInfoModel.Free_ID))
                        {
                            listIsExist.Add(incomeInfoModel.Free_ID);
                            incomeInfoModelXu.Add(incomeInfoModel);
                        }
                    }
                }
                else
                {
                    incomeInfoModelXu = listincomeInfoModel;
                }
                // This pass also covers the replace branch, whose rows were not yet in
                // listIsExist.
                foreach (IncomeInfoDespositModel incomeInfoModel in incomeInfoModelXu)
                {
                    if (!listIsExist.Contains(incomeInfoModel.Free_ID))
                    {
                        listIsExist.Add(incomeInfoModel.Free_ID);
                    }
                }
            }
            IBusiness.DataGrid<IncomeInfoDespositModel> dataList = DRAVOLIA.Fee.IBusiness.DataGrid<IncomeInfoDespositModel>.QueryWithParameters(incomeInfoModelXu, grid.QueryParameters);
            grid.PagingNew(dataList);
            CalcSumAmt(incomeInfoModelXu);
        }
        /// <summary>
        ///  合计
        /// </summary>
        /// <param name="incomeInfoModel"></param>
        public void CalcSumAmt(List<IncomeInfoDespositModel> incomeInfoModel)
        {
            // Sums Amt over the given rows into txtSumAmt; an empty list writes "0". When Flag is
            // 1 it also records Free_IDs in listIsExist and, until isExist latches, in tfIsEixist,
            // so only rows present at the first call count as the stored slip's rows.
            decimal sumAmt = 0;
            foreach (IncomeInfoDespositModel incomeInfo in incomeInfoModel)
            {
                if (Flag == 1)//此处只有修改的时候才调用,避免把所有的收费记录主键保存,导致有对应关系
                {
                    if (!tfIsEixist.Contains(incomeInfo.Free_ID) && !isExist)
                    {
                        tfIsEixist.Add(incomeInfo.Free_ID);
                    }
                    if (!listIsExist.Contains(incomeInfo.Free_ID))
                    {
                        listIsExist.Add(incomeInfo.Free_ID);
                    }
                }
                // Rows of 100.50 and 200 give 300.50, which the save paths parse back with
                // Convert.ToDecimal.
                sumAmt += Convert.ToDecimal(incomeInfo.Amt);
            }
            if (tfIsEixist != null && tfIsEixist.Count > 0)
            {
                isExist = true;
            }
            txtSumAmt.Text = sumAmt.ToString();
        }
        /// <summary>
        /// 移除对应的明细项目
        /// </summary>
        /// 
        private void btnRemoveFree_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Removes the grid's selected rows; with none selected it shows a prompt and changes
        /// nothing.
        /// </summary>
        private void btnRmeove_Click(object sender, EventArgs e)
        {
            // Reads the selected rows of gridView1 as IncomeInfoDespositModel items.
            List<IncomeInfoDespositModel> list = grid.GetSelectedRows<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoDespositModel>(gridView1);
            if (list.Count <= 0)
            {
                XtraMessage.Show("请选中一行移除！");
                return;
            }
            YiChu(list);
        }
        /// <summary>
        ///  界面移除方法
        /// </summary>
        /// <param name="list"></param>
        public void YiChu(List<IncomeInfoDespositModel> list)
        {
            // A null list means the focused row, as the hyperlink click sends; otherwise each
            // given row. Free_IDs are compared as strings. The working list is rebuilt without the
            // removed rows before the grid and total refresh.
            List<string> ids = new List<string>();
            if (list == null)
            {
                object keyValue = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Free_ID");
                ids.Add(keyValue.ToString());
            }
            else
            {
                ids = list.Select(s => s.Free_ID.ToString()).ToList();
            }
            foreach (IncomeInfoDespositModel type in incomeInfoModelXu)
            {
                if (ids.Contains(type.Free_ID.ToString()))
                {
                    // Only rows from the stored slip need a delete on save; rows added during this
                    // session simply leave the list.
                    if (tfIsEixist != null && tfIsEixist.Count > 0 && tfIsEixist.Contains(type.Free_ID))
                    {
                        DeleteTF_Desposit.Add(type.Free_ID);
                    }
                    // Dropping the Free_ID lets btnAddFree_Click accept the same row again.
                    listIsExist.Remove(type.Free_ID);//将主键从新增和修改的界面remove掉
                }
            }
            // A new list replaces the working list instead of editing it while the loop above
            // iterates it.
            incomeInfoModelXu = incomeInfoModelXu.Where(w => !ids.Contains(w.Free_ID.ToString())).ToList();
            //重新绑定数据网格
            IBusiness.DataGrid<IncomeInfoDespositModel> dataList = DRAVOLIA.Fee.IBusiness.DataGrid<IncomeInfoDespositModel>.QueryWithParameters(incomeInfoModelXu, grid.QueryParameters);
            grid.PagingNew(dataList);
            CalcSumAmt(incomeInfoModelXu);
        }

        /// <summary>
        /// 文件上传路径
        /// </summary>
        private void bt_SelectFile_Click(object sender, EventArgs e)
        {
            // Lets the user pick an image; the path is kept only when one was chosen, so Cancel
            // leaves the previous path. Save later checks that the path exists and uploads from
            // it.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "图像文件(*.jpg;*.jpg;*.jpeg;*.gif;*.png)|*.jpg;*.jpeg;*.gif;*.png";
            ofd.ShowDialog();
            string path = ofd.FileName;
            if (!string.IsNullOrWhiteSpace(path))
            {
                this.tb_FileName.Text = path;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }

        private void bt_SelectFile_EditValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 下载文件
        /// </summary>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            // Download handler: requires a stored attachment path, refuses a reversal from view
            // mode whose amount is negative, then saves the server file named by bilNo, DataStr
            // and the stored extension to the chosen local path.
            decimal amt = 0;
            if (!string.IsNullOrWhiteSpace(txt_Amt.Text.Trim()))
            {
                // Only an empty box is skipped; Convert.ToDecimal throws on non-numeric text.
                amt = Convert.ToDecimal(txt_Amt.Text);
            }
            //检查附件路径是否为空
            if (string.IsNullOrWhiteSpace(tb_FileName.Text.Trim()))
            {
                XtraMessage.Show("附件不存在文件,请检查附件!");
                return;
            }
            //是冲销,且金额小于0,可以不存在附件
            if (isHasChongXiao && amt < 0)
            {
                XtraMessage.Show("冲销单据,附件不存在,请查看原单据!");
                return;
            }
            //下载附件
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "图像文件(*.jpg;*.jpg;*.jpeg;*.gif;*.png)|*.jpg;*.jpeg;*.gif;*.png";
            // Cancel in the save dialog ends without a request.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string path = saveFileDialog.FileName;//文件下载到本地的地址
                string ext = System.IO.Path.GetExtension(tb_FileName.Text);//获取路径,获取文件的扩展名
                // The request names the file by slip number, creation date and extension, not by
                // the stored path.
                BriroVan.WebApiMethod.DownloadFile("http://" + CYLEREL.UI.Components.BasePopForm.Host + "/Upload/DownloadPhotoFile?bilNo=" + bilNo + "&Date=" + DataStr + "&Extension=" + ext, path);
                XtraMessage.Show("下载图片成功,路径:！" + path);
            }
        }
        /// <summary>
        /// Returns midnight on day 1 of the given month: AddDays(1 - Day) moves day 15 back 14
        /// days, and the string round trip drops the time.
        /// </summary>
        private DateTime FirstDayOfCurrentMonth(DateTime datetime)
        {
            return Convert.ToDateTime(datetime.AddDays(1 - datetime.Day).ToString("yyyy-MM-dd") + " 00:00:00");
        }
        /// <summary>
        /// 获取当前月范围的最后一日
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        private DateTime LastDayOfCurentMonth(DateTime datetime)
        {
            // Moves to day 1, adds a month and steps back a day to land on the month's last day,
            // then sets 23:59:59; any day in a 31-day month yields day 31 at 23:59:59.
            DateTime dt = datetime.AddDays(1 - datetime.Day);
            dt = dt.AddMonths(1);
            dt = dt.AddDays(-1);
            return Convert.ToDateTime(dt.ToString("yyyy-MM-dd") + " 23:59:59");
        }
        #endregion
    }
}
