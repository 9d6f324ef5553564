/*
 * A WinForms dialog that builds a refund order from chosen payment records, or shows a saved order
 * read-only. The chosen records live in incomeInfoModelXu. Adding them through a selection dialog,
 * or removing them by button or row link, also updates the Free_ID, fee-type, building and house
 * lists kept beside it, then re-pages the grid and recomputes the total in CalcSumAmt. The paying
 * and receiving accounts come from two selection dialogs, and their details are held in private
 * strings. The save operator checks the form and the user, maps the single fee type to a refund
 * type, gets an order number, builds one header with deduplicated detail rows, and passes them to
 * the refund order service. Flag must be set before BindList and CalcSumAmt run, because both
 * branch on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using CYLEREL.UI.Components;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Winforms.Plugins.Shared.Classes;
using System.Linq;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using arvato.WebFrame.Infrastructure.Data;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Entity.DataBase;
using Village = DRAVOLIA.Fee.Entity.DataBase.Village;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Entity.Print;
using DRAVOLIA.Fee.IBusiness.Print;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DRAVOLIA.Fee.Model;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.RefundOrder
{
    /// <summary>
    /// The constructor picks the mode. The first gives a new order with a save operator. The second
    /// gives an empty form with a close operator only when flag is 1. The third gives a read-only
    /// view of a saved order, loaded by its number. Buttons are added to the inherited Operators
    /// list, not placed as controls, so the save that runs is the one InitOperations registers.
    /// </summary>
    public class FrmRefundOrderPluginListPlugin_Add : BasePopForm
    {
        #region
        /// <summary>
        /// Win32 entry points that read and write a window's long value at a given index.
        /// </summary>
        [DllImport("user32.dll ")]
        public static extern Int32 SetWindowLong(IntPtr hWnd, Int32 nIndex, Int32 wndproc);
        [DllImport("user32.dll ")]
        public static extern Int32 GetWindowLong(IntPtr hWnd, Int32 nIndex);
        #endregion
        #region 声明查询定义
        /// <summary>
        /// Grid（列表查询分页）
        /// </summary>
        private XtraGrid2 grid;

        /// <summary>
        /// 业务声明：服务实例
        /// </summary>
        private Lazy<IIncomeInfoBusiness> _incomeInfoBusiness = ServiceFactory.GetLazyService<IIncomeInfoBusiness>();
        private Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();//押金缴费记录明细
        /// <summary>
        /// Built from a GetService delegate, so the service is resolved only when .Value is first
        /// read, as with the other Lazy fields here.
        /// </summary>
        private Lazy<IHouseInfoBusiness> houseInfoBusiness = new Lazy<IHouseInfoBusiness>(ServiceFactory.GetService<IHouseInfoBusiness>);//房产档案
        private Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);//楼栋档案
        private Lazy<IChargItemBusiness> _chargItemBusiness = ServiceFactory.GetLazyService<IChargItemBusiness>();//收费项目
        private Lazy<ISysDicBusiness> _sysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();//数据字典
        private Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();
        private Lazy<IVillageCostPeriodBusiness> _villageCostPeriodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();//收费标准
        private Lazy<IOwnerHouseBusiness> _ownerHouseBusiness = ServiceFactory.GetLazyService<IOwnerHouseBusiness>();//户主房产
        private Lazy<IPrintMainBusiness> _printMainBusiness = ServiceFactory.GetLazyService<IPrintMainBusiness>();//打印配置主表
        private Lazy<IPrintHistoryBusiness> _printHistoryBusiness = ServiceFactory.GetLazyService<IPrintHistoryBusiness>();//打印记录
        private Lazy<IVillageBusiness> villageInfoBusiness = new Lazy<IVillageBusiness>(ServiceFactory.GetService<IVillageBusiness>);//小区信息表

        /// <summary>
        /// 业务声明：服务实例
        /// </summary>
        private Lazy<IUDF_NOInfoBusiness> _udfNoInfoBusiness = ServiceFactory.GetLazyService<IUDF_NOInfoBusiness>();//流水单号
        /// <summary>
        /// Used in two places: view mode loads a saved order's records by number, and save calls
        /// CreateRefundOrder.
        /// </summary>
        private Lazy<IRefundOrderBusiness> _refundOrderBusiness = ServiceFactory.GetLazyService<IRefundOrderBusiness>();//退款单
        /// <summary>
        /// Turns the account picked in the paying-account dialog into the Id, number, institution,
        /// village and unit fields below.
        /// </summary>
        private Lazy<IBank_V_InfoBusiness> _bankVInfoBusiness = ServiceFactory.GetLazyService<IBank_V_InfoBusiness>();//银行账户备选信息
        /// <summary>
        /// Read only during save, to check that the logged-in user also exists, with an employee
        /// number, through GetFenKuSysUserByID.
        /// </summary>
        private Lazy<IAbjustmentBusiness> _abjustmentBusiness = ServiceFactory.GetLazyService<IAbjustmentBusiness>();//抹账调账

        /// <summary>
        /// Id of the chosen paying account, passed to the account dialog when it reopens.
        /// </summary>
        private Guid GuidId = Guid.Empty;

        /// <summary>
        /// payBankNo goes into the header's PayBankNo, but the header's PayBank_No is taken from
        /// the combo's text rather than from payBank_No.
        /// </summary>
        private string payBankNo = "";//付款账户Id
        private string payBank_No = "";//付款账户账号
        /// <summary>
        /// Written into the header's Control_Unit first. The save then assigns Control_Unit again
        /// from control_Unit, so control_Unit is the value stored.
        /// </summary>
        private string payControlUnit = "";//付款账户管理单位
        private string bankNo = string.Empty;//收款账户Id

        /// <summary>
        /// Becomes the header's VillageCode. It comes from the picked paying account, or from the
        /// model in view mode, and is cleared when the account dialog returns no account.
        /// </summary>
        private string villageNo = string.Empty;//小区编號 
        private string control_Unit = string.Empty;//付款账户管理单位

        /// <summary>
        /// Used only to build the order-number prefix in save. The number is preferred, and the Id
        /// is used when the number is empty.
        /// </summary>
        public string currentVillageId = string.Empty;//当前登录人可看小区ID 
        public string currentVillageNo = string.Empty;//当前登录人可看小区No 

        /// <summary>
        /// Passed to the paying-account dialog so it can offer accounts for this village.
        /// </summary>
        public Guid villageId = Guid.Empty;
        #endregion
        /// <summary>
        /// The working list that the grid pages over and save reads. It is replaced as well as
        /// changed in place: the add handler may take the dialog's list itself, and YiChu assigns a
        /// filtered copy, so never keep an old reference to it.
        /// </summary>
        private List<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel> incomeInfoModelXu = new List<Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel>();//待交费用集合
        /// <summary>
        /// Distinct buildings and houses of the listed records, used to limit a refundType 1 order
        /// to a single house.
        /// </summary>
        private List<Guid> houseInfoGuids = new List<Guid>();
        private List<Guid> buildingInfoGuids = new List<Guid>();
        /// <summary>
        /// Free_IDs of the records that came with a saved order in view mode. Removing one of them
        /// queues it in DeleteTF_RefundOrder.
        /// </summary>
        private List<Guid> tfIsEixist = new List<Guid>();

        public bool isExist = false;

        private List<TF_RefundOrder> AddTF_RefundOrder = new List<TF_RefundOrder>();
        /// <summary>
        /// Free_IDs of removed records that belonged to the saved order.
        /// </summary>
        private List<Guid> DeleteTF_RefundOrder = new List<Guid>();

        /// <summary>
        /// Free_IDs now on the list, used to skip records that are already there when more are
        /// added.
        /// </summary>
        private List<Guid> listIsExist = new List<Guid>();//是否存在待退款单
        /// <summary>
        /// Fee types of the listed records. The add logic keeps at most one entry.
        /// </summary>
        private List<string> listCostAttribute = new List<string>();

        /// <summary>
        /// 0 for a new order and 1 when viewing a saved one. Only 0 lets save build an order.
        /// </summary>
        private int Flag;

        /// <summary>
        /// 审核选择费用转退款添加
        /// </summary>
        /// <param name="falg"></param>
        public FrmRefundOrderPluginListPlugin_Add(int falg, string _currentVillageId, string _currentVillageNo, Guid _villageId)
        {
            // InitializeComponent must run first, since everything after it uses the controls it
            // creates.
            InitializeComponent();
            // Only this constructor calls InitOperations, so only a new order gets the save
            // operation.
            InitOperations();
            BindList();
            // BindList above has already run with Flag at its default of 0, so the creation date
            // is filled with the current local time.
            Flag = 0;
            // These two values are kept only for the order-number prefix that save builds.
            currentVillageId = _currentVillageId;
            currentVillageNo = _currentVillageNo;
            villageId = _villageId;
            // Both account boxes can't be typed into, so their text comes only from the selection
            // dialogs that their click handlers open.
            cbo_PayBank_No.Properties.ReadOnly = true;
            cboCashier_Bank.Properties.ReadOnly = true;
            //公共档案查询
            grid = new XtraGrid2(gridControl1);
            // When the grid changes page it calls back into EventPaging, which slices the
            // in-memory records again.
            grid.EventPaging += EventPaging;
            // Lets grid cells be edited in this mode. The columns set read-only in
            // InitializeComponent stay locked.
            gridView1.OptionsBehavior.Editable = true;
        }

        /// <summary>
        /// Flag stays at its default of 0 here, so BindList stamps the current time. No save
        /// operator is added, and the grid starts empty because no records are loaded.
        /// </summary>
        public FrmRefundOrderPluginListPlugin_Add(int flag, ForegiftInfo foregiftInfo, Guid _villageId)
        {
            InitializeComponent();
            BindList();
            villageId = _villageId;
            //公共档案查询
            grid = new XtraGrid2(gridControl1);
            grid.EventPaging += EventPaging;
            if (flag == 1)
            {
                Operators.Add(new Operator
                {
                    Name = "关闭",
                    Icon = null,
                    SortIndex = 0,
                    Click = (t, e) =>
                    {
                        Close();
                    }
                });
            }
        }

        /// <summary>
        /// Read-only view of a saved order. The fields are filled from the model, the add and
        /// remove buttons are disabled, and no save operator is added.
        /// </summary>
        public FrmRefundOrderPluginListPlugin_Add(Int32 flag, RefundOrderModel refundOrderModel, int i, Guid _villageId)
        {
            InitializeComponent();
            //公共档案查询
            grid = new XtraGrid2(gridControl1);
            grid.EventPaging += EventPaging;

            // The same controls that a new order fills through dialogs are locked here, so the
            // loaded values are shown as they were saved.
            cbo_PayBank_No.Properties.ReadOnly = true;
            cboCashier_Bank.Properties.ReadOnly = true;
            txt_Cashier.Properties.ReadOnly = true;
            txtCashier_BankNo.Properties.ReadOnly = true;
            cboCashier_Bank.Properties.ReadOnly = true;
            dateCreateDd.Properties.ReadOnly = true;
            btnAddFree.Enabled = false;
            btnRmeove.Enabled = false;
            txt_Reasion.Properties.ReadOnly = true;
            // Setting villageNo here keeps the stored village code in the form state, although
            // this mode adds no save operator that would write it.
            villageNo = refundOrderModel.VillageCode;
            cbo_PayBank_No.Text = refundOrderModel.PayBank_No;
            txt_Cashier.Text = refundOrderModel.Cashier;
            txtCashier_BankNo.Text = refundOrderModel.Cashier_BankNo;
            cboCashier_Bank.Text = refundOrderModel.Cashier_Bank;
            txt_Reasion.Text = refundOrderModel.Refund_Resion;
            // Create_Date is turned into text with the current culture, and the editor then shows
            // it with the display format that BindList sets.
            dateCreateDd.Text = refundOrderModel.Create_Date.ToString();
            // Flag must be 1 before BindList runs below. Otherwise BindList overwrites the loaded
            // creation date with the current time, and CalcSumAmt skips the view-mode bookkeeping.
            Flag = 1;

            villageId = _villageId;
   

            BindList();
            // Records are loaded by order number. A blank number leaves the grid and the total
            // empty.
            if (!String.IsNullOrWhiteSpace(refundOrderModel.RefundOrder_No))
            {
                incomeInfoModelXu.Clear();
                buildingInfoGuids.Clear();
                houseInfoGuids.Clear();
                // The loaded records replace the list, and CalcSumAmt then runs with Flag 1, so
                // their Free_IDs are recorded in tfIsEixist and listIsExist along with the total.
                incomeInfoModelXu = _refundOrderBusiness.Value.GetIncomeInfoRefundOrderByNo(refundOrderModel.RefundOrder_No);
                var dataSourcea = DataGrid<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel>.QueryWithParameters(incomeInfoModelXu, grid.QueryParameters);
                // PagingNew starts paging again from the first page with the loaded records.
                grid.PagingNew(dataSourcea);
                CalcSumAmt(incomeInfoModelXu);
            }

            // The only operator this mode registers, so the saved order can't be saved again from
            // this form.
            Operators.Add(new Operator
            {
                Name = "关闭",
                Icon = null,
                SortIndex = 0,
                Click = (t, e) =>
                {
                    Close();
                }
            });
        }

        #region 数据查询
        /// <summary>
        /// Paging callback that the grid fires. It fetches the current records through
        /// GetDataSource and gives them to grid.Paging, which keeps the page the user moved to.
        /// </summary>
        private void EventPaging()
        {
            DataGrid<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel> dataSource = GetDataSource();
            grid.Paging(dataSource);
        }

        private DataGrid<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel> GetDataSource()
        {
            // Paging works on the in-memory records; the service query runs only when the list is
            // null.
            if(incomeInfoModelXu!=null)
            {
                // QueryWithParameters applies the grid's paging parameters to the in-memory list,
                // so moving between pages never calls the service while the list exists.
                return DataGrid<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel>.QueryWithParameters(incomeInfoModelXu,grid.QueryParameters);
            }
            else
            {
                var date = new DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel();
                // An empty model is passed with the grid parameters, so this query is shaped only
                // by those parameters.
                return _incomeInfoBusiness.Value.GetDataSourceReundOrder(date, grid.QueryParameters);
            }
        }
        #endregion
        #region 按钮操作

        /// <summary>
        /// 初始化按钮操作
        /// </summary>
        private void InitOperations()
        {
            // Save checks the form, refuses same-day payments and users without employee numbers,
            // then builds the header and detail rows and creates the order. Each failed check
            // shows a message and leaves the form open.
            Operators.Add(new Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (t, e) =>
                {
                    // Both the value and the shown text must be set. The click handler assigns
                    // EditValue and text separately.
                    if (cbo_PayBank_No.EditValue == null || string.IsNullOrWhiteSpace(cbo_PayBank_No.Text))
                    {
                        XtraMessage.Show("付款账户不能为空!");
                        return;
                    }
                    // Each text check trims first, so a value of only spaces counts as empty.
                    if (string.IsNullOrWhiteSpace(txt_Cashier.Text.Trim()))
                    {
                        XtraMessage.Show("收款人名称不能为空!");
                        return;
                    }

                    if(string.IsNullOrWhiteSpace(txtCashier_BankNo.Text.Trim()))
                    {
                        XtraMessage.Show("收款人账户不能为空!");
                        return;
                    }
                    // Only the combo's EditValue is checked here, unlike the paying account above,
                    // which also needs non-blank text.
                    if (cboCashier_Bank.EditValue == null)
                    {
                        XtraMessage.Show("开户行不能为空!");
                        return;
                    }
                    if(string.IsNullOrWhiteSpace(txt_Reasion.Text.Trim()))
                    {
                        XtraMessage.Show("退款原因不能为空!");
                        return;
                    }
                    // The same-day check runs before the user checks, so a record paid today stops
                    // the save even for a user without an employee number.
                    if (incomeInfoModelXu != null && incomeInfoModelXu.Count > 0)
                    {
                        foreach (DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel incomeInfo in incomeInfoModelXu)
                        {
                            // Today's date comes from the service's clock, not the local one, and
                            // is compared as yyyy-MM-dd text with each payment date. A single
                            // record paid today blocks the whole save.
                            var nowdate = _sysUserBusiness.Value.ServiceTime().ToString("yyyy-MM-dd");
                            if (incomeInfo.AmountDate != null)
                            {
                                var amountDate = incomeInfo.AmountDate.Value;
                                if (!String.IsNullOrWhiteSpace(amountDate.ToString()))
                                {
                                    // Example: a record paid late on one day and a service time
                                    // just after midnight on the next give different yyyy-MM-dd
                                    // strings, so that record passes.
                                    var date = Convert.ToDateTime(incomeInfo.AmountDate);
                                    var strdate = date.ToString("yyyy-MM-dd");
                                    if (nowdate == strdate)
                                    {
                                        XtraMessage.Show("该费用记录是当天记录,如果数据有误,请直接操作退款(不需要走退款单申请)!");
                                        return;
                                    }
                                }
                            }
                        }
                    }
                  
                    // The employee number must be present both on the logged-in user and on the
                    // user returned by GetFenKuSysUserByID. When no user is logged in, these
                    // checks are skipped.
                    var sysUser = AppLoginInfo.SysUser;
                    if (sysUser != null)
                    {
                        var  userName = sysUser.Name;
                        var  userPhone = sysUser.Mobile;
                        if (sysUser.EmployeeID == null || String.IsNullOrWhiteSpace(sysUser.EmployeeID))
                        {
                            XtraMessage.Show(("当前登录用户" + ":" + userName) + "," + userPhone + "员工工号为空,请找管理员维护相应用户的员工工号,再进行退款单的填写!");
                            return;
                        }
                       // The user is looked up by the same ID as the logged-in user. A null result
                       // and a blank employee number get different messages.
                       var fenkuSysUser= _abjustmentBusiness.Value.GetFenKuSysUserByID(sysUser.ID);
                        if (fenkuSysUser != null)
                        {
                            if(fenkuSysUser.EmployeeID == null || String.IsNullOrWhiteSpace(fenkuSysUser.EmployeeID))
                            {
                                XtraMessage.Show(("当前登录用户" + ":" + userName) + "," + userPhone + "员工工号在分库为空,请找技术人员维护相应用户的员工工号,再进行退款单的填写!");
                                return;
                            }
                        }
                        else
                        {
                            XtraMessage.Show(("当前登录用户" + ":" + userName) + "," + userPhone + "员工在分库不存在,请咨询收费云技术人员!");
                            return;
                        }
                    }
                    // This operator exists only in the first constructor, where Flag is 0, so the
                    // branch below is the whole save path.
                    if (Flag == 0)
                    {
                        Int32 refundType = 0;
                        // The four attribute codes map to refundType 1, 2, 4 and 3, checked in
                        // this order. Adding keeps a single fee type, so the list normally holds
                        // one code. A non-empty list with none of these codes leaves refundType at
                        // 0, and the save goes on.
                        if(listCostAttribute.Count>0 && listCostAttribute.Contains("CostAttribute_15"))
                        {
                            refundType = 1;
                            // A refundType 1 order must cover one building and one house. The
                            // counts come from the Guid lists filled as records are added and rebuilt on removal.
                            if(buildingInfoGuids.Count>1 || houseInfoGuids.Count>1)
                            {
                                XtraMessage.Show("账单费用退款,只能单个房产申请退款,不能同时添加多个房产退款！");
                                return;
                            }
                        }
                        else if(listCostAttribute.Count > 0 && listCostAttribute.Contains("CostAttribute_20"))
                        {
                            refundType = 2;
                        }
                        else if (listCostAttribute.Count > 0 && listCostAttribute.Contains("CostAttribute_25"))
                        {
                            refundType = 4;
                        }
                        else if(listCostAttribute.Count > 0 && listCostAttribute.Contains("CostAttribute_30"))
                        {
                            refundType = 3;
                        }
                        else if (listCostAttribute.Count <= 0)
                        {
                            XtraMessage.Show("请添加退款单退款费用!");
                            return;
                        }
                        // Stays empty unless the number service returns text. Then the header and
                        // every detail row share whatever number it gives.
                        string udfNo = string.Empty;
                        UDF_NO UDF = new UDF_NO();
                        // PAT is the visible village number followed by "TK", or the village Id
                        // when that number is empty. PATDate is today's local date as yyyyMMdd,
                        // whereas the same-day check uses the service's clock. An empty result
                        // leaves udfNo empty, and the save still goes on.
                        if (!string.IsNullOrEmpty(this.currentVillageNo))
                        {
                            // Example: currentVillageNo "V01" gives the prefix "V01TK".
                            UDF.PAT = this.currentVillageNo + "TK";//退款单号
                        }
                        else
                        {
                            UDF.PAT = this.currentVillageId + "TK";//退款单号
                        }
                        UDF.PATDate = DateTime.Now.ToString("yyyyMMdd");
                        UDF.LEN = 4;
                        // The service returns JSON. Its Data member is the order number, and it
                        // links the header to every detail row through RefundOrder_No.
                        var result = _udfNoInfoBusiness.Value.GetUdfNo(UDF);
                        if (!string.IsNullOrEmpty(result))
                        {
                            udfNo = JsonConvert.DeserializeObject<ResultSp>(result).Data;
                        }
                        var refundOrderSaveModel = new RefundOrderSaveModel();
                        var mfRefundOrder = new MF_RefundOrder();

                        // A fresh Id for each save, so saving twice from one form would give two
                        // headers.
                        mfRefundOrder.ID = Guid.NewGuid();
                        mfRefundOrder.RefundOrder_No = udfNo;
                        mfRefundOrder.PayBankNo = payBankNo;
                        mfRefundOrder.PayBank_No = cbo_PayBank_No.Text;
                        // This value does not last: Control_Unit is assigned again from
                        // control_Unit a few lines below.
                        mfRefundOrder.Control_Unit = payControlUnit;
                        mfRefundOrder.Cashier = txt_Cashier.Text.Trim();
                        mfRefundOrder.Cashier_BankNo = txtCashier_BankNo.Text;
                        mfRefundOrder.Cashier_Bank = cboCashier_Bank.Text;
                        mfRefundOrder.Bank_Type = "";
                        mfRefundOrder.Control_Unit = control_Unit;
                        mfRefundOrder.Refund_Resion = txt_Reasion.Text.Trim();
                        mfRefundOrder.VillageCode = villageNo;
                        // Parses the text CalcSumAmt wrote. The value is replaced with the sum of
                        // the kept detail rows before the order is created.
                        mfRefundOrder.RefundOrder_Amt = Convert.ToDecimal(txtSumAmt.Text);
                        // Parses the creation-time text stamped by BindList, so the stored time is
                        // when the form was opened, not when it was saved.
                        mfRefundOrder.Create_Date = Convert.ToDateTime(dateCreateDd.Text);
                        // Header and details carry the refund type as text, for example "1" for
                        // CostAttribute_15.
                        mfRefundOrder.refundType = refundType.ToString();
                        // These are the starting values of every new order.
                        mfRefundOrder.State = "1";
                        mfRefundOrder.Send_Count = 0;
                        mfRefundOrder.Send_State = "N";
                        List<TF_RefundOrder> tfRefundOrder = new List<TF_RefundOrder>();
                        // Holds the keys already used for dedup: PaymentIds for refundType 1,
                        // Free_IDs for the others.
                        var Free_Id = new List<Guid>();
                        if (incomeInfoModelXu != null && incomeInfoModelXu.Count > 0)
                        {
                            foreach (DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel incomeInfo in incomeInfoModelXu)
                            {
                                TF_RefundOrder tfRefundOrderInfo = new TF_RefundOrder();
                                // Each detail row gets its own Id and points to the header only
                                // through the shared order number.
                                tfRefundOrderInfo.ID = Guid.NewGuid();
                                tfRefundOrderInfo.Free_ID = incomeInfo.Free_ID;
                                tfRefundOrderInfo.RefundOrder_No = udfNo;

                                // The header takes the village of the first record. Every record
                                // must carry VillageID, BuildingID and HouseID, because .Value is
                                // read without a check and throws on null.
                                if (mfRefundOrder.VillageID == Guid.Empty)
                                {
                                    mfRefundOrder.VillageID = incomeInfo.VillageID.Value;
                                }

                                // Each record needs three lookups, for village, building and
                                // house, so a long list means many service calls.
                                Village village = villageInfoBusiness.Value.GetVillageById(incomeInfo.VillageID.Value);
                                if (village != null)
                                {
                                    // BuildingNo and BuildingName first take the village's number
                                    // and name. They keep these values only when the building
                                    // lookup below finds nothing.
                                    tfRefundOrderInfo.VillageID = incomeInfo.VillageID;
                                    tfRefundOrderInfo.BuildingNo = village.VillageNo;
                                    tfRefundOrderInfo.BuildingName = village.VillageName;
                                }
                                // VillageCode and VillageName are copied from the record whether
                                // or not the village lookup found anything.
                                tfRefundOrderInfo.VillageCode = incomeInfo.VillageCode;
                                tfRefundOrderInfo.VillageName = incomeInfo.VillageName;
                                //获取楼栋信息
                                BuildingInfo buildingInfo = buildingInfoBusiness.Value.GetBuildingInfoById(incomeInfo.BuildingID.Value);
                                if (buildingInfo != null)
                                {
                                    tfRefundOrderInfo.BuildingID = incomeInfo.BuildingID;
                                    tfRefundOrderInfo.BuildingNo = buildingInfo.BuildingNo;
                                    tfRefundOrderInfo.BuildingName = buildingInfo.BuildingName;
                                }
                                //获取房产信息
                                HouseInfo houseInfo = houseInfoBusiness.Value.GetHouseInfoById(incomeInfo.HouseID.Value);
                                if (houseInfo != null)
                                {
                                    tfRefundOrderInfo.HouseID = incomeInfo.HouseID;
                                    tfRefundOrderInfo.HouseNo = houseInfo.HouseNo;
                                }
                                // The remaining fields are copied from the record as they are, so
                                // the detail keeps the payment data shown in the grid.
                                tfRefundOrderInfo.CostAttributeID = incomeInfo.CostAttributeID;
                                tfRefundOrderInfo.CostAttribute = incomeInfo.CostAttribute;
                                tfRefundOrderInfo.CostAttributeName = incomeInfo.CostAttributeName;
                                tfRefundOrderInfo.Amt = Convert.ToDecimal(incomeInfo.Amt);
                                tfRefundOrderInfo.PaymentMethodID = incomeInfo.PaymentMethodID;
                                tfRefundOrderInfo.PaymentMethod = incomeInfo.PaymentMethod;
                                tfRefundOrderInfo.Payer = incomeInfo.Payer;
                                tfRefundOrderInfo.Cashier = incomeInfo.Cashier;
                                tfRefundOrderInfo.CashierNo = incomeInfo.CashierNo;
                                tfRefundOrderInfo.AmountDate = incomeInfo.AmountDate;
                                tfRefundOrderInfo.CostPeriod = incomeInfo.CostPeriod;
                                tfRefundOrderInfo.ProjectId = incomeInfo.ProjectId;
                                tfRefundOrderInfo.ProjectNo = incomeInfo.ProjectNo;
                                tfRefundOrderInfo.refundType = refundType.ToString();
                                tfRefundOrderInfo.ItemCode = incomeInfo.ItemCode;
                                tfRefundOrderInfo.ItemName = incomeInfo.ItemName;
                                tfRefundOrderInfo.HouseTypeCode = incomeInfo.HouseTypeCode;
                                tfRefundOrderInfo.HouseTypeName = incomeInfo.HouseTypeName;
                                tfRefundOrderInfo.RecviveNewId = incomeInfo.RecviveNewId;
                                tfRefundOrderInfo.PaymentId = incomeInfo.PaymentId;
                                tfRefundOrderInfo.PreYear = incomeInfo.PreYear;
                                tfRefundOrderInfo.PreMonth = incomeInfo.PreMonth;

                                // For refundType 1 the detail rows are unique per PaymentId,
                                // otherwise per Free_ID. A later record with a key already seen is
                                // left out of the order and out of the amount summed below.
                                if(refundType == 1)
                                {
                                    // PayCostPeriod is copied only for refundType 1, and detail
                                    // rows of other types leave it unset.
                                    tfRefundOrderInfo.PayCostPeriod = incomeInfo.PayCostPeriod;
                                    // Example: records A and B share one PaymentId. A is added,
                                    // and B is skipped even though its Free_ID is different.
                                    if(!Free_Id.Contains(incomeInfo.PaymentId.Value))
                                    {
                                        Free_Id.Add(incomeInfo.PaymentId.Value);
                                        tfRefundOrder.Add(tfRefundOrderInfo);
                                    }                                 
                                }
                                else
                                {
                                    if (!Free_Id.Contains(incomeInfo.Free_ID))
                                    {
                                        Free_Id.Add(incomeInfo.Free_ID);
                                        tfRefundOrder.Add(tfRefundOrderInfo);
                                    }    
                                }
                            }
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("请添加缴费记录!");
                            return;
                        }

                        if (tfRefundOrder != null && tfRefundOrder.Count > 0)
                        {
                            refundOrderSaveModel.TF_RefundOrder = tfRefundOrder;
                            // The stored amount is summed again from the deduplicated detail rows
                            // and replaces the value read from txtSumAmt. Example: two
                            // CostAttribute_15 records of 30 and 20 sharing one PaymentId give one
                            // detail row, so the order amount is 30.
                            decimal amt = 0.00M;
                            // Example: kept rows of 30 and 20.5 give an order amount of 50.5.
                            foreach (TF_RefundOrder tfRefund in tfRefundOrder)
                            {
                                amt = amt + tfRefund.Amt;
                            }
                            mfRefundOrder.RefundOrder_Amt = amt;
                            refundOrderSaveModel.MF_RefundOrder = mfRefundOrder;
                            // The header and its detail rows go to the service together in one
                            // save model.
                            _refundOrderBusiness.Value.CreateRefundOrder(refundOrderSaveModel);
                            XtraMessage.Show("退款单新增成功!");
                            // DialogResult is set to OK only on this path. Every failed check
                            // above returns and leaves the form open.
                            this.Close();
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            XtraMessage.Show("退款单缴费记录不能为空,请选择收费记录条目!");
                        }
                    }
                }
            });
        }
        #endregion
        /// <summary>
        /// Shared setup that all three constructors call. It attaches the row-link handler, locks
        /// the total and creation-time editors, and stamps the current time when Flag is 0.
        /// </summary>
        private void BindList()
        {
            // Each constructor calls this method once, so the link has one handler. Calling
            // BindList again would make one click remove rows twice.
            repositoryItemHyperLinkEdit1.Click += new EventHandler(repositoryItemHyperLinkEdit1_Click);
            txtSumAmt.Properties.ReadOnly = true;
            dateCreateDd.Properties.ReadOnly = true;
            dateCreateDd.Enabled = false;
            // The creation time is shown down to the second. Save parses the same text with
            // Convert.ToDateTime.
            dateCreateDd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            if (Flag == 0)
            {
                dateCreateDd.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
        /// <summary>
        /// Click on the grid's Operation link column. It removes the row the link sits on.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // In view mode the remove button is disabled, so the row link does nothing there
            // either.
            if (!btnRmeove.Enabled)
            {
                return;
            }
                // A null list tells YiChu to take the Free_ID from the focused row.
                YiChu(null);
          
        }
        /// <summary>
        /// Sums the Amt of every record into txtSumAmt. In view mode (Flag 1) it also records which
        /// Free_IDs came with the saved order. That happens only while isExist is false, and
        /// isExist turns true once any are recorded.
        /// </summary>
        public void CalcSumAmt(List<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel> incomeInfoModel)
        {
            // The total starts at zero each time, so the shown amount always matches the current
            // list, not earlier calls.
            decimal sumAmt = 0.00M;
            foreach (DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel income in incomeInfoModel)
            {
                if (Flag == 1)
                {
                    if (!tfIsEixist.Contains(income.Free_ID) && !isExist)
                    {
                        tfIsEixist.Add(income.Free_ID);
                    }
                    // In view mode each record's building and house Ids are taken out of the Guid
                    // lists, which the constructor clears before the load.
                    if (income.BuildingID != null && income.BuildingID != Guid.Empty)
                    {
                        if (buildingInfoGuids.Contains(income.BuildingID.Value))
                        {
                            buildingInfoGuids.Remove(income.BuildingID.Value);
                        }
                    }
                    if (income.HouseID != null && income.HouseID != Guid.Empty)
                    {
                        if (houseInfoGuids.Contains(income.HouseID.Value))
                        {
                            houseInfoGuids.Remove(income.HouseID.Value);
                        }
                    }
                    // After a saved order is loaded, its Free_IDs are in listIsExist, so adding
                    // the same records again skips them.
                    if (!listIsExist.Contains(income.Free_ID))
                    {
                        listIsExist.Add(income.Free_ID);
                    }
                }
                // Example: Amt values 30 and 20.5 give 50.5. A null Amt adds 0 through
                // Convert.ToDecimal.
                sumAmt = sumAmt + Convert.ToDecimal(income.Amt);
            }
            // Runs after the loop, so the first call that records any Free_IDs locks tfIsEixist
            // against later calls.
            if (tfIsEixist != null && tfIsEixist.Count > 0)
                isExist = true;
            // The amount is shown with the current culture's decimal separator. Save parses this
            // same text back.
            txtSumAmt.Text = sumAmt.ToString();
        }

        #region 开户行
        /// <summary>
        /// Picks the paying account. Cancel keeps the previous choice, and a null result clears the
        /// account and everything taken from it. The account's VillageNo becomes the order's
        /// VillageCode.
        /// </summary>
        private void cbo_Bank_No_Click(object sender, EventArgs e)
        {
            // GuidId preselects the last chosen account when the dialog opens again.
            var bankInfoForm = new DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.DepositList.FrmSelectBankVillageInfo(GuidId, villageId);
            bankInfoForm.ShowDialog();
            // Cancel returns early and changes nothing, so an earlier choice survives a cancelled
            // dialog.
            if (bankInfoForm.DialogResult == DialogResult.Cancel)
                return;
            var bank = bankInfoForm.GetBank_V_InfoModel();
            if (bank != null)
            {
                // EditValue and SelectedText are cleared first, so the new account number replaces
                // the old text instead of being inserted into it.
                this.cbo_PayBank_No.EditValue = "";
                this.cbo_PayBank_No.SelectedText = "";
                this.cbo_PayBank_No.SelectedText = bank.BankNo;

                // GuidId changes even when the detail lookup below finds nothing. In that case the
                // pay fields keep their previous values.
                this.GuidId = bank.ID;
                var BankInfo = _bankVInfoBusiness.Value.GetBank_V_InfoById(bank.ID);
                if (BankInfo != null)
                {
                    this.payBankNo = BankInfo.No;
                    this.payBank_No = BankInfo.BankNo;
                    this.payControlUnit = BankInfo.Financial_Institution;
                    this.villageNo = BankInfo.VillageNo;
                    this.control_Unit = BankInfo.Control_Unit;
                }
            }
            else
            {
                this.cbo_PayBank_No.EditValue = "";
                this.cbo_PayBank_No.SelectedText = "";
                this.GuidId = Guid.Empty;
                this.payBankNo = "";
                this.payBank_No = "";
                this.villageNo = "";
                this.control_Unit = "";
            }
        }
        #endregion

        #region 选择收款人账户
        /// <summary>
        /// Picks the payee's bank. bankNo holds the last choice and is passed back to the dialog
        /// when it reopens.
        /// </summary>
        private void cboCashier_Bank_Click(object sender, EventArgs e)
        {
            // bankNo tells the dialog which bank was chosen last.
            var bank_V_InfoForm = new CorrectionListSh.FrmSelectShAccountInfo(bankNo);
            bank_V_InfoForm.ShowDialog();
            if (bank_V_InfoForm.DialogResult == DialogResult.Cancel)
                return;
            var bank = bank_V_InfoForm.GetBank_V_InfoModel();
            if (bank != null)
            {
                this.cboCashier_Bank.EditValue = "";
                this.cboCashier_Bank.SelectedText = "";
                this.cboCashier_Bank.SelectedText = bank.BankNo;
                // Only the bank number is kept. The header's Cashier_Bank is read from the combo's
                // text at save time.
                this.bankNo = bank.BankNo;

            }
            else
            {
                this.cboCashier_Bank.EditValue = "";
                this.cboCashier_Bank.SelectedText = "";
                this.bankNo = "";
            }
        }
        #endregion

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddFree_Click(object sender, EventArgs e)
        {
            // The selection dialog returns whole records. Only a non-empty result changes the
            // list.
            var incomeInfoForm = new FrmRefundSelectIncomeInfo();
            incomeInfoForm.ShowDialog();
            if (incomeInfoForm.DialogResult == DialogResult.Cancel)
                return;
            var listFreeAdd = incomeInfoForm.GetListIncomeInfoModel();
            if(listFreeAdd != null && listFreeAdd.Count > 0)
            {
                // When records are already listed, only Free_IDs not yet in listIsExist are
                // appended. An empty list is replaced by the dialog's list as it stands.
                if (incomeInfoModelXu != null && incomeInfoModelXu.Count > 0)
                {
                    foreach (DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel incomeInfo in listFreeAdd)
                    {
                        // Example: the list holds Free_IDs A and B, and the dialog returns B and
                        // C. Only C is appended.
                        if (!listIsExist.Contains(incomeInfo.Free_ID))
                        {
                            listIsExist.Add(incomeInfo.Free_ID);
                            incomeInfoModelXu.Add(incomeInfo);
                        }
                    }
                }
                else
                {
                    // The list becomes the dialog's own list object, and its Free_IDs enter
                    // listIsExist in the loop below.
                    incomeInfoModelXu = listFreeAdd;
                }
                List<Int32> removeIndex = new List<int>();//不满足要求的记录
                List<Guid> removeGuid = new List<Guid>();//不满足要求的反款项
                // Starts at -1 and is raised at the top of each pass, so the first record has
                // index 0 and matches its position in incomeInfoModelXu.
                int index = -1;
               
                foreach (DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel incomeInfo in incomeInfoModelXu)
                {
                    index++;
                    // An order holds only one fee type. While the list is empty, the first record
                    // seen fixes the type, and every later record with another CostAttribute is
                    // marked for removal and skipped. Example: the list holds CostAttribute_15
                    // records and the dialog returns a CostAttribute_20 record, so that record is
                    // dropped and the message below is shown.
                    if (listCostAttribute != null && listCostAttribute.Count == 0)
                    {
                        if (!listCostAttribute.Contains(incomeInfo.CostAttribute))
                        {
                            listCostAttribute.Add(incomeInfo.CostAttribute);
                        }
                    }
                    else if(listCostAttribute.Count == 1)
                    {
                        if (!listCostAttribute.Contains(incomeInfo.CostAttribute))
                        {
                            removeIndex.Add(index);
                            if (!removeGuid.Contains(incomeInfo.Free_ID))
                            {
                                removeGuid.Add(incomeInfo.Free_ID);
                            }
                            continue;
                        }
                    }
                    // Records already present pass through here again. The Contains checks keep
                    // the Free_ID, building and house lists free of repeats.
                    if (!listIsExist.Contains(incomeInfo.Free_ID))
                    {
                        listIsExist.Add(incomeInfo.Free_ID);
                    }
                    // Records with no BuildingID or HouseID, or an empty one, are not counted, so
                    // they never trip the single-house limit on save.
                    if (incomeInfo.BuildingID != null && incomeInfo.BuildingID != Guid.Empty)
                    {
                        if (!buildingInfoGuids.Contains(incomeInfo.BuildingID.Value))
                        {
                            buildingInfoGuids.Add(incomeInfo.BuildingID.Value);
                        }
                    }
                    if (incomeInfo.HouseID != null && incomeInfo.HouseID != Guid.Empty)
                    {
                        if (!houseInfoGuids.Contains(incomeInfo.HouseID.Value))
                        {
                            houseInfoGuids.Add(incomeInfo.HouseID.Value);
                        }
                    }
                }
                // One message covers every skipped record, however many records were dropped.
                if(removeIndex != null && removeIndex.Count > 0)
                {
                    XtraMessage.Show("已经存在费用类型,退款单缴费记录不能为多种费用,跳过当前费用");
                    removeIndex.Sort();
                    // The indexes were collected in ascending order, so removing from the highest
                    // down keeps the lower ones valid. Removing index 2 first would shift the row
                    // at index 5 down to 4.
                    for(int i=removeIndex.Count-1; i>=0; i--)
                    {
                        incomeInfoModelXu.RemoveAt(removeIndex[i]);
                    }
                }
                
            }
            // The grid and the total are refreshed even when the dialog returned nothing.
            var dataSource = DataGrid<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel>.QueryWithParameters(incomeInfoModelXu, grid.QueryParameters);
            // The grid goes back to the first page after every add.
            grid.PagingNew(dataSource);
            CalcSumAmt(incomeInfoModelXu);

        }
        /// <summary>
        /// 添加时移除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRmeove_Click(object sender, EventArgs e)
        {
            // Takes every selected row, so several records can be removed with one click.
            List<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel> selectList = grid.GetSelectedRows<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel>(gridView1);
            // Nothing is removed without a selection. The message asks the user to select a row.
            if (selectList.Count <= 0)
            {
                XtraMessage.Show("请选中一行移除！");
                return;
            }
            YiChu(selectList);
        }
        /// <summary>
        /// Removes records by Free_ID, compared as strings. A null list means the call came from
        /// the row link, so the focused row's Free_ID is used. Removed Free_IDs leave listIsExist,
        /// so the same records can be added again. Those that came with a saved order are queued in
        /// DeleteTF_RefundOrder.
        /// </summary>
        public void YiChu(List<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel> list)
        {
            // Free_IDs are compared as strings, so both the focused-row value and the selected
            // rows' Guids are turned into text first.
            List<string> ids = new List<string>();
            if (list == null)
            {
                // Reads the Free_ID field of the focused row, which is the row whose link was
                // clicked.
                var revrseId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Free_ID");
                ids.Add(revrseId.ToString());
            }
            else
            {
                ids = list.Select(s => s.Free_ID.ToString()).ToList();
            }
            foreach (var l in incomeInfoModelXu)
            {
                if (ids.Contains(l.Free_ID.ToString()))
                {
                    // Only Free_IDs that came with the saved order are queued. Records added in
                    // this session simply leave the list.
                    if (tfIsEixist != null && tfIsEixist.Count > 0 && tfIsEixist.Contains(l.Free_ID))
                    {
                        DeleteTF_RefundOrder.Add(l.Free_ID);
                    }
                    listIsExist.Remove(l.Free_ID);
                }
            }
            // The list is replaced by a filtered copy rather than changed while the foreach above
            // walks over it.
            this.incomeInfoModelXu = incomeInfoModelXu.Where(w => !ids.Contains(w.Free_ID.ToString())).ToList();
            // The building and house lists are rebuilt from what is left. Example: houses A, A and
            // B, with B removed, leave one house, so a refundType 1 save passes the single-house
            // check.
            buildingInfoGuids = incomeInfoModelXu.Where(w => w.BuildingID != null && w.BuildingID != Guid.Empty).Select(w => w.BuildingID.Value).Distinct().ToList();
            houseInfoGuids = incomeInfoModelXu.Where(w => w.HouseID != null && w.HouseID != Guid.Empty).Select(w => w.HouseID.Value).Distinct().ToList();
            // Once the list is empty the fee type is cleared, so the next add may set a different
            // one.
            if(incomeInfoModelXu.Count <= 0)
            {
                listCostAttribute.Clear();
            }
            // Like adding, removing refreshes the first page and the total from the new list.
            var dataSource = DataGrid<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoRefundOrderModel>.QueryWithParameters(incomeInfoModelXu, grid.QueryParameters);
            grid.PagingNew(dataSource);
            CalcSumAmt(incomeInfoModelXu);
        }

        /// <summary>
        /// Disposes the designer's components container along with the form.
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
        /// Builds the layout: a top panel with the paying account, payee, bank and reason, and a
        /// lower panel with the add and remove row, the record grid, and a bottom bar with creation
        /// time and total. The row link's click handler is attached in BindList rather than here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Cashier = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtSumAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labCreateTime = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_PayBank_No = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddFree = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCashier_BankNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cboCashier_Bank = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Reasion = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnRmeove = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.dateCreateDd = new DevExpress.XtraEditors.DateEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();

            ((ISupportInitialize)(this.txt_Cashier.Properties)).BeginInit();
            ((ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((ISupportInitialize)(this.txtSumAmt.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbo_PayBank_No.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.txtCashier_BankNo.Properties)).BeginInit();
            ((ISupportInitialize)(this.cboCashier_Bank.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt_Reasion.Properties)).BeginInit();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((ISupportInitialize)(this.dateCreateDd.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateCreateDd.Properties)).BeginInit();
            ((ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(51, 75);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 14);
            this.labelControl8.TabIndex = 30;
            this.labelControl8.Text = "收款人名称：";
            // 
            // txt_Cashier
            // 
            this.txt_Cashier.Location = new System.Drawing.Point(141, 72);
            this.txt_Cashier.Name = "txt_Cashier";
            this.txt_Cashier.Properties.MaxLength = 50;
            this.txt_Cashier.Size = new System.Drawing.Size(152, 20);
            this.txt_Cashier.TabIndex = 12;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(8, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(86, 14);
            this.labelControl3.TabIndex = 34;
            this.labelControl3.Text = "2、缴费记录：";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Location = new System.Drawing.Point(308, 78);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(7, 14);
            this.labelControl13.TabIndex = 107;
            this.labelControl13.Text = "*";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(712, 25);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(40, 14);
            this.labelControl17.TabIndex = 30;
            this.labelControl17.Text = "合 计：";
            // 
            // txtSumAmt
            // 
            this.txtSumAmt.Location = new System.Drawing.Point(759, 22);
            this.txtSumAmt.Name = "txtSumAmt";
            this.txtSumAmt.Properties.MaxLength = 50;
            this.txtSumAmt.Size = new System.Drawing.Size(103, 20);
            this.txtSumAmt.TabIndex = 12;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl18.Location = new System.Drawing.Point(865, 25);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(7, 14);
            this.labelControl18.TabIndex = 107;
            this.labelControl18.Text = "*";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(53, 109);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 14);
            this.labelControl19.TabIndex = 22;
            this.labelControl19.Text = "退款原因：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(628, 48);
            this.btnSave.MaximumSize = new System.Drawing.Size(50, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(35, 0);
            this.btnSave.TabIndex = 108;
            this.btnSave.Text = "保 存";
            // 
            // labCreateTime
            // 
            this.labCreateTime.Location = new System.Drawing.Point(483, 25);
            this.labCreateTime.Name = "labCreateTime";
            this.labCreateTime.Size = new System.Drawing.Size(52, 14);
            this.labCreateTime.TabIndex = 22;
            this.labCreateTime.Text = "创建时间:";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(66, 50);
            this.btnAdd.MaximumSize = new System.Drawing.Size(50, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(35, 0);
            this.btnAdd.TabIndex = 108;
            this.btnAdd.Text = "添 加";
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(156, 50);
            this.btnRemove.MaximumSize = new System.Drawing.Size(50, 0);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(35, 0);
            this.btnRemove.TabIndex = 108;
            this.btnRemove.Text = "移 除";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(53, 43);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 32;
            this.labelControl9.Text = "付款账户：";
            // 
            // cbo_PayBank_No
            // 
            this.cbo_PayBank_No.Location = new System.Drawing.Point(141, 40);
            this.cbo_PayBank_No.Name = "cbo_PayBank_No";
            this.cbo_PayBank_No.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_PayBank_No.Size = new System.Drawing.Size(413, 20);
            this.cbo_PayBank_No.TabIndex = 113;
            this.cbo_PayBank_No.Click += new System.EventHandler(this.cbo_Bank_No_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Location = new System.Drawing.Point(560, 43);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 107;
            this.labelControl10.Text = "*";
            // 
            // btnAddFree
            // 
            this.btnAddFree.Location = new System.Drawing.Point(137, 13);
            this.btnAddFree.Name = "btnAddFree";
            this.btnAddFree.Size = new System.Drawing.Size(75, 23);
            this.btnAddFree.TabIndex = 114;
            this.btnAddFree.Text = "添 加";
            this.btnAddFree.Click += new System.EventHandler(this.btnAddFree_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemCheckEdit1});
            this.gridControl1.Size = new System.Drawing.Size(995, 400);
            this.gridControl1.TabIndex = 116;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn10,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn6,
            this.gridColumn11,
            this.gridColumn9,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "ID";
            this.gridColumn12.FieldName = "ID";
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "社区名称";
            this.gridColumn1.FieldName = "VillageName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "楼栋名称";
            this.gridColumn2.FieldName = "BuildingName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "房号";
            this.gridColumn3.FieldName = "HouseNo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "费用类型";
            this.gridColumn10.FieldName = "CostAttributeName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "金额(元)";
            this.gridColumn4.FieldName = "Amt";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "支付方式";
            this.gridColumn5.FieldName = "PaymentMethod";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "缴费人";
            this.gridColumn7.FieldName = "Payer";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "收款人";
            this.gridColumn8.FieldName = "Cashier";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "收款日期";
            this.gridColumn6.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn6.FieldName = "AmountDate";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 9;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "费用期间";
            this.gridColumn11.FieldName = "CostPeriod";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "操作";
            this.gridColumn9.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gridColumn9.FieldName = "Operation";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 14;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "收费项目";
            this.gridColumn13.FieldName = "ItemName";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "冲抵年份";
            this.gridColumn14.FieldName = "PreYear";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 12;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "冲抵月份";
            this.gridColumn15.FieldName = "PreMonth";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 13;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtCashier_BankNo);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.txt_Cashier);
            this.panelControl1.Controls.Add(this.cboCashier_Bank);
            this.panelControl1.Controls.Add(this.cbo_PayBank_No);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.txt_Reasion);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1007, 159);
            this.panelControl1.TabIndex = 117;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(831, 115);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(7, 14);
            this.labelControl4.TabIndex = 117;
            this.labelControl4.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(86, 14);
            this.labelControl1.TabIndex = 34;
            this.labelControl1.Text = "1、退款信息：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(327, 75);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.TabIndex = 115;
            this.labelControl2.Text = "收款人账户：";
            // 
            // txtCashier_BankNo
            // 
            this.txtCashier_BankNo.Location = new System.Drawing.Point(405, 72);
            this.txtCashier_BankNo.Name = "txtCashier_BankNo";
            this.txtCashier_BankNo.Properties.MaxLength = 50;
            this.txtCashier_BankNo.Size = new System.Drawing.Size(149, 20);
            this.txtCashier_BankNo.TabIndex = 114;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(560, 75);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 116;
            this.labelControl6.Text = "*";
            // 
            // cboCashier_Bank
            // 
            this.cboCashier_Bank.Location = new System.Drawing.Point(646, 72);
            this.cboCashier_Bank.Name = "cboCashier_Bank";
            this.cboCashier_Bank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCashier_Bank.Size = new System.Drawing.Size(179, 20);
            this.cboCashier_Bank.TabIndex = 113;
            this.cboCashier_Bank.Click += new System.EventHandler(this.cboCashier_Bank_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(592, 75);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 32;
            this.labelControl12.Text = "开户行：";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(831, 75);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 107;
            this.labelControl11.Text = "*";
            // 
            // txt_Reasion
            // 
            this.txt_Reasion.Location = new System.Drawing.Point(141, 106);
            this.txt_Reasion.Name = "txt_Reasion";
            this.txt_Reasion.Properties.MaxLength = 250;
            this.txt_Reasion.Size = new System.Drawing.Size(684, 40);
            this.txt_Reasion.TabIndex = 12;
            this.txt_Reasion.UseOptimizedRendering = true;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl5);
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1003, 453);
            this.panelControl2.TabIndex = 118;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.gridControl1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(2, 47);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(999, 404);
            this.panelControl5.TabIndex = 118;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl5);
            this.panelControl4.Controls.Add(this.btnRmeove);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.btnAddFree);
            this.panelControl4.Controls.Add(this.btnAdd);
            this.panelControl4.Controls.Add(this.btnRemove);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(2, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(999, 45);
            this.panelControl4.TabIndex = 117;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(323, 16);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(624, 17);
            this.labelControl5.TabIndex = 115;
            this.labelControl5.Text = "温馨提示:账单费用:应收缴费分开多次缴费需要分开录入单据(部分缴费)==>当天收取费用请直接退款";
            // 
            // btnRmeove
            // 
            this.btnRmeove.Location = new System.Drawing.Point(236, 13);
            this.btnRmeove.Name = "btnRmeove";
            this.btnRmeove.Size = new System.Drawing.Size(75, 23);
            this.btnRmeove.TabIndex = 117;
            this.btnRmeove.Text = "移 除";
            this.btnRmeove.Click += new System.EventHandler(this.btnRmeove_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.dateCreateDd);
            this.panelControl3.Controls.Add(this.labCreateTime);
            this.panelControl3.Controls.Add(this.labelControl17);
            this.panelControl3.Controls.Add(this.txtSumAmt);
            this.panelControl3.Controls.Add(this.labelControl18);
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 455);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1003, 57);
            this.panelControl3.TabIndex = 119;
            // 
            // dateCreateDd
            // 
            this.dateCreateDd.EditValue = null;
            this.dateCreateDd.Location = new System.Drawing.Point(558, 22);
            this.dateCreateDd.Name = "dateCreateDd";
            this.dateCreateDd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateCreateDd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateCreateDd.Size = new System.Drawing.Size(135, 20);
            this.dateCreateDd.TabIndex = 114;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.panelControl2);
            this.panelControl6.Controls.Add(this.panelControl3);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 159);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1007, 514);
            this.panelControl6.TabIndex = 116;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "应收期间";
            this.gridColumn16.FieldName = "PayCostPeriod";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 11;
            // 
            // FrmRefundOrderPluginListPlugin_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7, 14);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 673);
            this.Controls.Add(this.panelControl6);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmRefundOrderPluginListPlugin_Add";
            this.Text = "新增退款申请单";
            ((ISupportInitialize)(this.txt_Cashier.Properties)).EndInit();
            ((ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((ISupportInitialize)(this.txtSumAmt.Properties)).EndInit();
            ((ISupportInitialize)(this.cbo_PayBank_No.Properties)).EndInit();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.txtCashier_BankNo.Properties)).EndInit();
            ((ISupportInitialize)(this.cboCashier_Bank.Properties)).EndInit();
            ((ISupportInitialize)(this.txt_Reasion.Properties)).EndInit();
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((ISupportInitialize)(this.dateCreateDd.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateCreateDd.Properties)).EndInit();
            ((ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_Cashier;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// Created with the components container, but the save checks each field itself and shows
        /// its own messages.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        /// <summary>
        /// Shows the running total from CalcSumAmt. It is read-only, and save parses it before
        /// replacing the header amount with the sum of the detail rows.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSumAmt;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labCreateTime;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// Paying-account box. Its text becomes the header's PayBank_No, and a click opens the
        /// account dialog.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbo_PayBank_No;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton btnAddFree;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        /// <summary>
        /// Editor of the Operation column. BindList attaches the handler that removes the clicked
        /// row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCashier_BankNo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Payee bank box. Save requires a non-null EditValue, and its text becomes the header's
        /// Cashier_Bank.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboCashier_Bank;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit txt_Reasion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Creation-time editor, read-only and disabled. Its text is the only creation date that
        /// save reads.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateCreateDd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Remove button. Its Enabled state also decides whether the row link removes anything, so
        /// disabling it locks removal completely.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnRmeove;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        /// <summary>
        /// Column for PayCostPeriod, which save copies into detail rows only for refundType 1.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
    }
}
