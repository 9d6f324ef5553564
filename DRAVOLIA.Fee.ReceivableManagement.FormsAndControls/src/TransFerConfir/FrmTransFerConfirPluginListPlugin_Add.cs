/*
 * Matches a bank transfer against fee payment records in a dialog that can create a confirmation,
 * view a stored one, or post a reversal of it. The constructor sets Flag, the read-only state and
 * the buttons, and the in-memory list incomeInfoModelXu then feeds the grid, the total in
 * txtSumAmt, the save and the reversal. Adding and removing records change that list and call
 * CalcSumAmt, which keeps the total and the Free_ID lists in step. Saving validates the fields,
 * gets a new number, checks the amount gap, uploads the image under that number and only then
 * creates the record.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.Print;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CYLEREL.UI.Components;
using BriroVan;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Winforms.Plugins.Shared.Classes;
using DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.DepositList;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.TransFerConfir
{
    /// <summary>
    /// Pop-up form built on BasePopForm. Its action buttons are added to the inherited Operators
    /// list by the constructors and InitOperations, not placed in the designer, so each mode gets
    /// its own set.
    /// </summary>
    public class FrmTransFerConfirPluginListPlugin_Add : BasePopForm
    {
        #region 成员变量

        #region 全局变量
        //GUID
        private Guid GuidId = Guid.Empty;
        /// <summary>
        /// Holds the No of the account record chosen in cbo_Bank_No_Click, which the save writes to
        /// the header's PayBankNo. It stays empty until the picker returns a record.
        /// </summary>
        private string payBankNo = "";
        /// <summary>
        /// Set and cleared together with payBankNo by the account picker. The save takes the
        /// account text from the combo's SelectedItem instead.
        /// </summary>
        private string payBank_No = "";
        /// <summary>
        /// In add mode this comes from the chosen bank-account record. In the view constructors it
        /// is the stored VillageCode. The save writes it to the header's VillageCode.
        /// </summary>
        private string villageNo = string.Empty;
        /// <summary>
        /// Filled only by the bank-account picker and written to the header's Control_Unit on save.
        /// It stays empty if no account record was loaded.
        /// </summary>
        private string control_Unit = string.Empty;
        /// <summary>
        /// Number of the confirmation being viewed, sent as bilNo in the download request. It stays
        /// empty in add mode, where btnLoad starts disabled.
        /// </summary>
        private string bilNo = string.Empty;
        /// <summary>
        /// The creation date as yyyyMMdd. The download request uses it to locate the stored image.
        /// </summary>
        private string DataStr = string.Empty;//刷单时间
        /// <summary>
        /// Used as the prefix for new numbers only when currentVillageNo is empty.
        /// </summary>
        public string currentVillageId = string.Empty;//新增用的收费单位Id
        public string currentVillageNo = string.Empty;
        /// <summary>
        /// Passed to the bank-account picker together with GuidId.
        /// </summary>
        public Guid villageId = Guid.Empty;
        /// <summary>
        /// The one list behind the grid, the total, the save and the reversal. Several paths
        /// replace it with a new list instead of editing it, so an older reference to it can hold
        /// stale rows.
        /// </summary>
        private List<IncomeInfoTransFerConfirModel> incomeInfoModelXu = new List<IncomeInfoTransFerConfirModel>();
        /// <summary>
        /// Set only by the constructor that views a stored confirmation. It makes the reason box
        /// visible and, together with a negative amount, stops btnLoad_Click.
        /// </summary>
        private bool isHasChongXiao = false;//是否冲销
        /// <summary>
        /// Latch set by CalcSumAmt once tfIsEixist holds any id. After that, no more Free_IDs are
        /// added to tfIsEixist.
        /// </summary>
        public bool isExist = false;
        /// <summary>
        /// Free_IDs of rows loaded from a stored confirmation. Removing one of these rows records a
        /// deletion.
        /// </summary>
        private List<Guid> tfIsEixist = new List<Guid>();
        List<TF_TransFerConfir> AddTF_TransFerConfir = new List<TF_TransFerConfir>();//记录新增
        /// <summary>
        /// YiChu appends the Free_ID of each removed row that came from a stored confirmation.
        /// </summary>
        List<Guid> DeleteTF_TransFerConfir = new List<Guid>();//记录删除
        /// <summary>
        /// Free_IDs currently in the grid. Used to skip duplicates when adding.
        /// </summary>
        List<Guid> listIsExist = new List<Guid>();
        #endregion

        #region Lazy
        //房屋信息控制类

        Lazy<IIncomeInfoBusiness> _incomeInfoBusiness = ServiceFactory.GetLazyService<IIncomeInfoBusiness>();
        /// <summary>
        /// Each service is created on first use through .Value, not when the dialog opens.
        /// </summary>
        Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();
        /// <summary>
        /// Built from a GetService delegate instead of GetLazyService. Either way the service is
        /// resolved on the first .Value. It supplies HouseNo for each detail row in the save and in
        /// the reversal.
        /// </summary>
        Lazy<IHouseInfoBusiness> houseInfoBusiness = new Lazy<IHouseInfoBusiness>(ServiceFactory.GetService<IHouseInfoBusiness>);
        /// <summary>
        /// Supplies BuildingNo and BuildingName for each detail row. When a building is found,
        /// these replace the village values.
        /// </summary>
        Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);
        Lazy<IChargItemBusiness> _chargItemBusiness = ServiceFactory.GetLazyService<IChargItemBusiness>();
        Lazy<ISysDicBusiness> _sysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
        /// <summary>
        /// Used here only for ServiceTime, the server clock that sets the month window for the
        /// deposit date.
        /// </summary>
        Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();
        Lazy<IVillageCostPeriodBusiness> _villageCostPeriodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();
        Lazy<IOwnerHouseBusiness> _ownerHouseBusiness = ServiceFactory.GetLazyService<IOwnerHouseBusiness>();
        Lazy<IPrintMainBusiness> _printMainBusiness = ServiceFactory.GetLazyService<IPrintMainBusiness>();
        Lazy<IPrintHistoryBusiness> _printHistoryBusiness = ServiceFactory.GetLazyService<IPrintHistoryBusiness>();
        /// <summary>
        /// Looks up the village of each income row. Its number and name are written as the row's
        /// building values before the building lookup may replace them.
        /// </summary>
        Lazy<IVillageBusiness> villageInfoBusiness = new Lazy<IVillageBusiness>(ServiceFactory.GetService<IVillageBusiness>);
        /// <summary>
        /// Issues transfer numbers for both new confirmations and reversals, from the same PAT,
        /// PATDate and LEN inputs.
        /// </summary>
        Lazy<IUDF_NOInfoBusiness> _udfNoInfoBusiness = ServiceFactory.GetLazyService<IUDF_NOInfoBusiness>();
        /// <summary>
        /// After the picker returns, the full bank-account record is reloaded by the chosen ID.
        /// </summary>
        Lazy<IBank_V_InfoBusiness> _bankVInfoBusiness = ServiceFactory.GetLazyService<IBank_V_InfoBusiness>();
        /// <summary>
        /// Loads the stored records for a number, creates confirmations and creates reversals.
        /// </summary>
        Lazy<ITransFerConfirBusiness> _transFerConfirBusiness = ServiceFactory.GetLazyService<ITransFerConfirBusiness>();
        /// <summary>
        /// Reads the two settings that govern saving. "zhuangZhangDate" turns the month check on
        /// when it returns "T", and "zhuangZhangAmt" gives the allowed amount gap.
        /// </summary>
        Lazy<IDepositListBusiness> _depositListBusiness = ServiceFactory.GetLazyService<IDepositListBusiness>();
        #endregion

        #region 页面初始化
        #region 初始化dll防止新建的winform窗口有问题
        [DllImport("user32.dll ", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);

        [DllImport("user32.dll ", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        #endregion

        /// <summary>
        /// Paging wrapper around gridControl1. Its QueryParameters decide which slice of
        /// incomeInfoModelXu is shown, and it raises EventPaging when the page changes.
        /// </summary>
        XtraGrid2 grid;
        /// <summary>
        /// 0 means a new confirmation and 1 means viewing an existing one. Save and BindList branch
        /// on this value.
        /// </summary>
        int Flag = 0;//0：新增 1:查看
        #region 构造函数(新增)
        /// <summary>
        /// Add mode: fields are editable, the save button is registered and the grid starts empty.
        /// </summary>
        public FrmTransFerConfirPluginListPlugin_Add(int falg, string _currentVillageId, string _currentVillageNo, Guid _villageId)
        {
            // Must run first, because every later line uses controls created by the designer code.
            InitializeComponent();
            // The save operator is registered only in add mode.
            InitOperations();
            // Flag is 0 before BindList runs, so BindList stamps the current time into
            // dateCreateDd. That text later becomes the header's Create_Date.
            Flag = 0;
            currentVillageId = _currentVillageId;
            currentVillageNo = _currentVillageNo;
            villageId = _villageId;
            // The account can be set only through the picker opened on click, not by typing.
            cbo_PayBank_No.Properties.ReadOnly = true;
            // Downloading needs a stored confirmation, so it is disabled while adding.
            btnLoad.Enabled = false;
            // The wrapper needs gridControl1, which exists only after InitializeComponent.
            grid = new XtraGrid2(gridControl1);
            grid.EventPaging += EventPaging;//分页
            this.gridView1.OptionsBehavior.Editable = true;
            // BindList also attaches the grid's remove link. The grid starts empty because
            // incomeInfoModelXu is still empty.
            BindList();
        }
        #endregion

        #region 构造函数(查看单个车位或住房收费单通知单)
        /// <summary>
        /// This view constructor only switches to view mode and creates the grid wrapper. It fills
        /// no fields.
        /// </summary>
        public FrmTransFerConfirPluginListPlugin_Add(int flag, Entity.Charges.ForegiftInfo foregiftInfo, Guid _villageId)
        {
            // Same set-up order as the other constructors: controls first, then the grid wrapper,
            // then Flag, then BindList.
            InitializeComponent();
            grid = new XtraGrid2(gridControl1);
            grid.EventPaging += EventPaging;//分页
            // Set before BindList, so dateCreateDd is left blank instead of being stamped with the
            // current time.
            Flag = 1;
            villageId = _villageId;
            // Nothing is loaded into the grid here, so incomeInfoModelXu stays empty and the total
            // is never written.
            BindList();
        }
        #endregion

        #region 构造函数(查看转账确认单)
        /// <summary>
        /// Opens a stored confirmation read-only. The fields are filled from the model, the linked
        /// payment records are loaded by its number, and only a Close button is offered.
        /// </summary>
        public FrmTransFerConfirPluginListPlugin_Add(int flag, TransFerConfirModel transFerConfirModel, int i, bool _isHasChongXiao, Guid _villageId)
        {
            InitializeComponent();
            grid = new XtraGrid2(gridControl1);
            grid.EventPaging += EventPaging;//分页

            // btnLoad_Click reads this value together with the sign of the amount to decide
            // whether a download is allowed.
            isHasChongXiao = _isHasChongXiao;
            villageId = _villageId;
            // The reversal reason is shown read-only only for documents that have been reversed.
            if (isHasChongXiao == true)
            {
                labChongXiao.Visible = true;
                txtChongXiao.Visible = true;
                txtChongXiao.Properties.ReadOnly = true;
                txtChongXiao.Text = transFerConfirModel.R_Reason;
            }

            // Every input is locked and add/remove are disabled, so the list cannot change after
            // loading. With btnRmeove disabled, the grid's remove link also does nothing.
            txt_Bank_Slips.Properties.ReadOnly = true;
            cbo_PayBank_No.Properties.ReadOnly = true;
            dd_Deposit_Date.Properties.ReadOnly = true;
            txt_Amt.Properties.ReadOnly = true;
            dateCreateDd.Properties.ReadOnly = true;
            btnAddFree.Enabled = false;
            btnRmeove.Enabled = false;
            txt_Rem.Properties.ReadOnly = true;

            txt_Bank_Slips.Text = transFerConfirModel.Bank_Slips;
            cbo_PayBank_No.EditValue = transFerConfirModel.PayBank_No;
            villageNo = transFerConfirModel.VillageCode;
            // The amount is written with decimal.ToString in the current culture, which is the
            // same culture Convert.ToDecimal uses to parse it in btnLoad_Click.
            txt_Amt.Text = transFerConfirModel.TransFre_Amt.ToString();
            txt_Rem.Text = transFerConfirModel.Rem;
            dd_Deposit_Date.EditValue = transFerConfirModel.TransFer_Date;
            dateCreateDd.Text = transFerConfirModel.Create_Date.ToString();
            // The stored File_URL fills tb_FileName. The download's empty-path check then passes,
            // and the download takes its extension from this value.
            tb_FileName.Text = transFerConfirModel.File_URL;
            bilNo = transFerConfirModel.TransFer_No;
            DataStr = transFerConfirModel.Create_Date.ToString("yyyyMMdd");

            // Flag must be 1 before BindList runs, so BindList does not overwrite the stored
            // creation date with the current time.
            Flag = 1;

            BindList();

            // Records are loaded only when the confirmation has a number. Otherwise the grid and
            // the total stay empty.
            if (!string.IsNullOrWhiteSpace(transFerConfirModel.TransFer_No))
            {
                incomeInfoModelXu.Clear();
                // The returned list replaces incomeInfoModelXu outright. The Clear above only
                // empties the list that is then dropped.
                incomeInfoModelXu = _transFerConfirBusiness.Value.GetIncomeInfoTransFerConfirByNo(transFerConfirModel.TransFer_No);
                // Cuts the page for the current QueryParameters out of the in-memory list.
                var pageData = DataGrid<IncomeInfoTransFerConfirModel>.QueryWithParameters(incomeInfoModelXu, grid.QueryParameters);
                grid.PagingNew(pageData);
                // With Flag at 1, this pass also records the loaded Free_IDs in tfIsEixist and
                // listIsExist.
                CalcSumAmt(incomeInfoModelXu);
            }

            // This constructor adds the Close button whether or not the document was reversed.
            Operators.Add(new Operator
            {
                Name = "关闭",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    this.Close();

                }
            });
        }
        #endregion

        #region 构造函数(查看确认冲销，冲销单据，使用转账确认单)
        /// <summary>
        /// 查看转账确认单
        /// </summary>
        /// <param name="flag">冲销按钮标识，="1"时显示执行按钮,冲销按钮功能独立为转账确认单冲销单据</param>
        /// <param name="transFerConfirModel">转账确认对象</param>
        /// <param name="isDuiChong">是否冲销</param>
        /// <param name="isCanDuiChong">是否显示冲销按钮</param>
        public FrmTransFerConfirPluginListPlugin_Add(int flag, TransFerConfirModel transFerConfirModel, bool isDuiChong, bool isCanDuiChong, string _currentVillageId, string _currentVillageNo, Guid _villageId)
        {
            // Opens a stored confirmation so it can be reversed. Fields are filled and locked as
            // in the plain view, except the reason box. The flag and isCanDuiChong arguments
            // decide which button is added.
            InitializeComponent();
            villageId = _villageId;
            grid = new XtraGrid2(gridControl1);
            grid.EventPaging += EventPaging;//分页

            // The reason box stays editable here because the reversal action reads it.
            labChongXiao.Visible = true;//冲销原因显示
            txtChongXiao.Visible = true;//冲销原因显示
            txt_Bank_Slips.Properties.ReadOnly = true;
            cbo_PayBank_No.Properties.ReadOnly = true;
            txt_Amt.Properties.ReadOnly = true;
            dd_Deposit_Date.Properties.ReadOnly = true;
            dateCreateDd.Properties.ReadOnly = true;
            btnAddFree.Enabled = false;
            btnRmeove.Enabled = false;
            txt_Rem.Properties.ReadOnly = true;

            villageNo = transFerConfirModel.VillageCode;
            txt_Bank_Slips.Text = transFerConfirModel.Bank_Slips;
            cbo_PayBank_No.EditValue = transFerConfirModel.PayBank_No;
            txt_Amt.Text = transFerConfirModel.TransFre_Amt.ToString();
            txt_Rem.Text = transFerConfirModel.Rem;
            dd_Deposit_Date.EditValue = transFerConfirModel.TransFer_Date;
            dateCreateDd.Text = transFerConfirModel.Create_Date.ToString();
            tb_FileName.Text = transFerConfirModel.File_URL;//文件附件路径
            bilNo = transFerConfirModel.TransFer_No;
            DataStr = transFerConfirModel.Create_Date.ToString("yyyyMMdd");
            Flag = 1;
            // The village number and id are kept because the reversal needs them to request its
            // own number.
            currentVillageId = _currentVillageId;
            currentVillageNo = _currentVillageNo;

            BindList();

            if (!string.IsNullOrWhiteSpace(transFerConfirModel.TransFer_No))
            {
                incomeInfoModelXu.Clear();
                // The loaded records become the rows that the reversal copies into its detail
                // rows.
                incomeInfoModelXu = _transFerConfirBusiness.Value.GetIncomeInfoTransFerConfirByNo(transFerConfirModel.TransFer_No);
                var pageData = DataGrid<IncomeInfoTransFerConfirModel>.QueryWithParameters(incomeInfoModelXu, grid.QueryParameters);
                grid.Paging(pageData);
                CalcSumAmt(incomeInfoModelXu);
            }

            // With flag 1 and isCanDuiChong the dialog offers a reversal. With flag 1 otherwise it
            // only offers Close, and any other flag adds no button.
            if (flag == 1)
            {
                if (isCanDuiChong)
                {
                    Operators.Add(new Operator
                    {
                        Name = "冲销",
                        Icon = null,
                        SortIndex = 0,
                        Click = (sender, e) =>
                        {
                            // A reversal reason is required. Trim means a reason of only spaces is
                            // rejected.
                            if (string.IsNullOrWhiteSpace(txtChongXiao.Text.Trim()))
                            {
                                XtraMessage.Show("冲销原因不能为空,请输入冲销原因!");
                                return;
                            }

                            // Stays empty if the numbering service returns nothing. The reversal
                            // is then built with an empty number.
                            string udfNo = string.Empty;

                            UDF_NO udfModel = new UDF_NO();
                            // The pattern prefix prefers the village number and falls back to the
                            // village id when no number was given.
                            if (!string.IsNullOrEmpty(currentVillageNo))
                            {
                                udfModel.PAT = currentVillageNo + "ZZ";
                            }
                            else
                            {
                                udfModel.PAT = currentVillageId + "ZZ";
                            }

                            // The date part of the pattern is the local date at the moment of the
                            // click.
                            udfModel.PATDate = System.DateTime.Now.ToString("yyyyMMdd");
                            udfModel.LEN = 4;

                            string result = _udfNoInfoBusiness.Value.GetUdfNo(udfModel);
                            if (!string.IsNullOrEmpty(result))
                            {
                                // Only the Data field of the JSON reply is used as the number.
                                udfNo = JsonConvert.DeserializeObject<ResultSp>(result).Data;

                            }
                            TransFerConfirSaveModel tfConfirSaveModel = new TransFerConfirSaveModel();
                            MF_TransFerConfir tfConfir = new MF_TransFerConfir();

                            tfConfir.TransFer_No = udfNo;
                            tfConfir.Bank_Slips = transFerConfirModel.Bank_Slips;
                            // The bank fields are copied from the original model, not from the
                            // picker fields, which stay empty in this mode.
                            tfConfir.PayBankNo = transFerConfirModel.PayBankNo;
                            tfConfir.PayBank_No = transFerConfirModel.PayBank_No;
                            tfConfir.Bank_Type = "";
                            tfConfir.Control_Unit = transFerConfirModel.Control_Unit;
                            // A reversal is a new confirmation with the amount negated, for
                            // example 350.00 becomes -350.00. It gets a new number and links back
                            // through RTransFer_ID and RTransFer_No. btnLoad_Click relies on this
                            // negative amount to refuse downloading an image for a reversal.
                            tfConfir.TransFre_Amt = -transFerConfirModel.TransFre_Amt;
                            // The remark is taken from txt_Rem, which is read-only in this mode,
                            // so the reversal carries the original remark. Only the reason is
                            // newly entered.
                            tfConfir.Rem = txt_Rem.Text.Trim();
                            tfConfir.TransFer_Date = transFerConfirModel.TransFer_Date;
                            tfConfir.File_URL = transFerConfirModel.File_URL;
                            // VillageID must have a value here. The explicit cast of a nullable
                            // with no value throws InvalidOperationException.
                            tfConfir.VillageID = (Guid)transFerConfirModel.VillageID;
                            tfConfir.VillageCode = transFerConfirModel.VillageCode;
                            // The round trip through "yyyy-MM-dd" drops the time part, so the
                            // reversal's creation date is today at midnight.
                            tfConfir.Create_Date = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                            tfConfir.Send_Count = 0;
                            tfConfir.Send_State = "N";
                            // Each reversal header points at the original confirmation. Each
                            // detail row points at the original row's ID and TransFer_No.
                            tfConfir.RTransFer_ID = Guid.Parse(transFerConfirModel.ID.ToString());
                            tfConfir.RTransFer_No = transFerConfirModel.TransFer_No;
                            tfConfir.R_Reason = txtChongXiao.Text.Trim();
                            List<TF_TransFerConfir> tfConfirXu = new List<TF_TransFerConfir>();
                            // Unlike the save, this loop does not remove duplicate Free_IDs, so
                            // every loaded row becomes one detail row.
                            if (incomeInfoModelXu != null && incomeInfoModelXu.Count > 0)
                            {
                                foreach (var selectIncomeInfoModel in incomeInfoModelXu)
                                {
                                    TF_TransFerConfir tfConfir2 = new TF_TransFerConfir();
                                    // Every detail row carries the reversal's new number, not the
                                    // original number.
                                    tfConfir2.TransFer_No = udfNo;
                                    tfConfir2.Free_ID = selectIncomeInfoModel.Free_ID;

                                    // VillageID, BuildingID and HouseID must all have values.
                                    // Calling .Value on an empty nullable throws and aborts the
                                    // whole reversal.
                                    Village village = villageInfoBusiness.Value.GetVillageById(selectIncomeInfoModel.VillageID.Value);
                                    if (village != null)
                                    {
                                        tfConfir2.VillageID = selectIncomeInfoModel.VillageID;
                                        tfConfir2.BuildingNo = village.VillageNo;
                                        tfConfir2.BuildingName = village.VillageName;
                                    }
                                    tfConfir2.VillageCode = selectIncomeInfoModel.VillageCode;
                                    tfConfir2.VillageName = selectIncomeInfoModel.VillageName;

                                    // Building lookup runs after the village lookup and overwrites
                                    // BuildingNo and BuildingName. The village values are kept
                                    // only when no building is found.
                                    BuildingInfo buildingInfo = buildingInfoBusiness.Value.GetBuildingInfoById(selectIncomeInfoModel.BuildingID.Value);
                                    if (buildingInfo != null)
                                    {
                                        tfConfir2.BuildingID = selectIncomeInfoModel.BuildingID;
                                        tfConfir2.BuildingNo = buildingInfo.BuildingNo;
                                        tfConfir2.BuildingName = buildingInfo.BuildingName;
                                    }

                                    HouseInfo houseInfo = houseInfoBusiness.Value.GetHouseInfoById(selectIncomeInfoModel.HouseID.Value);
                                    if (houseInfo != null)
                                    {
                                        tfConfir2.HouseID = selectIncomeInfoModel.HouseID;
                                        tfConfir2.HouseNo = houseInfo.HouseNo;
                                    }
                                    tfConfir2.CostAttributeID = selectIncomeInfoModel.CostAttributeID;
                                    tfConfir2.CostAttribute = selectIncomeInfoModel.CostAttribute;
                                    tfConfir2.CostAttributeName = selectIncomeInfoModel.CostAttributeName;
                                    // Only the header amount is negated. Each detail Amt keeps its
                                    // original sign, so a row of 120.00 stays 120.00.
                                    tfConfir2.Amt = Convert.ToDecimal(selectIncomeInfoModel.Amt);
                                    tfConfir2.PaymentMethodID = selectIncomeInfoModel.PaymentMethodID;
                                    tfConfir2.PaymentMethod = selectIncomeInfoModel.PaymentMethod;
                                    tfConfir2.Payer = selectIncomeInfoModel.Payer;
                                    tfConfir2.Cashier = selectIncomeInfoModel.Cashier;
                                    tfConfir2.CashierNo = selectIncomeInfoModel.CashierNo;
                                    tfConfir2.AmountDate = selectIncomeInfoModel.AmountDate;
                                    tfConfir2.CostPeriod = selectIncomeInfoModel.CostPeriod;
                                    tfConfir2.ProjectId = selectIncomeInfoModel.ProjectId;
                                    tfConfir2.ProjectNo = selectIncomeInfoModel.ProjectNo;
                                    tfConfir2.ItemCode = selectIncomeInfoModel.ItemCode;
                                    tfConfir2.ItemName = selectIncomeInfoModel.ItemName;
                                    tfConfir2.HouseTypeCode = selectIncomeInfoModel.HouseTypeCode;
                                    tfConfir2.HouseTypeName = selectIncomeInfoModel.HouseTypeName;
                                    // Links each detail row to the ID and number of the original
                                    // detail row.
                                    tfConfir2.RTransFer_ID = selectIncomeInfoModel.ID;
                                    tfConfir2.RTransFer_No = selectIncomeInfoModel.TransFer_No;
                                    tfConfirXu.Add(tfConfir2);
                                }

                            }
                            #region 执行冲销
                            // A reversal needs at least one payment record loaded from the
                            // original confirmation.
                            if (incomeInfoModelXu != null && incomeInfoModelXu.Count > 0)//可以冲销
                            {
                                tfConfirSaveModel.MF_TransFerConfir = tfConfir;
                                tfConfirSaveModel.TF_TransFerConfir = tfConfirXu;
                                // Both texts must parse as decimals. Here txt_Amt holds the
                                // original positive amount, not the negated one written to the
                                // header.
                                decimal selectedAmt = Convert.ToDecimal(txt_Amt.Text.Trim());//转账单转账金额
                                decimal directAmt = Convert.ToDecimal(txtSumAmt.Text.Trim());//缴费记录金额
                                decimal chaYiAmt = 0;
                                // The gap is the absolute difference between the transfer amount
                                // and the record total. For example, 200.00 against 204.00 gives
                                // 4.00, which is allowed.
                                if (selectedAmt > directAmt)
                                {
                                    chaYiAmt = selectedAmt - directAmt;
                                }
                                else
                                {
                                    chaYiAmt = directAmt - selectedAmt;
                                }
                                // For a reversal, the transfer amount and the record total may
                                // differ by at most 5. This limit is fixed here and does not come
                                // from configuration.
                                if (chaYiAmt <= 5 && chaYiAmt >= 0)
                                {


                                    try
                                    {
                                        // The header and the detail rows go to the service in one
                                        // call through tfConfirSaveModel.
                                        _transFerConfirBusiness.Value.CreateDuiChongTransFerConfir(tfConfirSaveModel);

                                        XtraMessage.Show("转账确认单冲销成功!");

                                        this.Close();
                                        this.DialogResult = DialogResult.OK;

                                    }
                                    catch (Exception ex)
                                    {

                                        // On failure the message includes the exception text and
                                        // the dialog stays open. Clicking again requests another
                                        // new number.
                                        XtraMessage.Show("转账确认单冲销失败!" + ex.Message);
                                    }
                                }
                                else
                                {
                                    // Returning here keeps the dialog open, and nothing is sent.
                                    XtraMessage.Show("银行流水金额不等于缴费记录金额,两者金额误差大于5,不允许冲销,请重新选择!");
                                    return;
                                }



                            }
                            else
                            {
                                XtraMessage.Show("转账确认单冲销缴费记录不能为空,请选择收费记录条目!");
                                return;

                            }
                            #endregion

                        }
                    });
                }
                else
                {
                    Operators.Add(new Operator
                    {
                        Name = "关闭",
                        Icon = null,
                        SortIndex = 0,
                        Click = (sender, e) =>
                        {
                            this.Close();

                        }
                    });
                }
            }

        }
        #endregion
        #endregion

        #region 加载分页
        /// <summary>
        /// Each page change re-slices the in-memory list, so paging never reloads from the
        /// database.
        /// </summary>
        private void EventPaging()
        {
            // GetDataSource is read on every page change, so the page always reflects the current
            // incomeInfoModelXu.
            var pageData = GetDataSource();
            grid.Paging(pageData);
        }
        #endregion

        #region 获得分页数据
        /// <summary>
        /// Returns one page of incomeInfoModelXu under the grid's QueryParameters.
        /// </summary>
        private DataGrid<IncomeInfoTransFerConfirModel> GetDataSource()
        {
            // When the list is null, paging falls back to a query with an empty model.
            if (incomeInfoModelXu != null)
            {
                return DataGrid<IncomeInfoTransFerConfirModel>.QueryWithParameters(incomeInfoModelXu, grid.QueryParameters);
            }

            IncomeInfoTransFerConfirModel incomeInfoModel = new IncomeInfoTransFerConfirModel();
            return _incomeInfoBusiness.Value.GetDataSourceTransFerConfir(incomeInfoModel, grid.QueryParameters);//没查到任何数据传空
        }
        #endregion

        #region 初始化按钮
        /// <summary>
        /// Adds the Save button to Operators. Only the add constructor calls this. The handler
        /// validates the fields, then builds the header and detail rows, checks the amount gap,
        /// uploads the image and creates the record.
        /// </summary>
        private void InitOperations()
        {
            #region 保存按钮
            Operators.Add(new Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {

                    // The checks run top to bottom. The first one that fails shows its message and
                    // returns without saving.
                    if (string.IsNullOrWhiteSpace(txt_Bank_Slips.Text.Trim()))
                    {
                        XtraMessage.Show("银行流水不能为空!");
                        return;
                    }
                    // Both EditValue and the display text are required. Clearing the picker
                    // empties both, so this check then fails.
                    if (cbo_PayBank_No.EditValue == null || string.IsNullOrWhiteSpace(cbo_PayBank_No.Text))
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
                    if (string.IsNullOrWhiteSpace(tb_FileName.Text))
                    {
                        XtraMessage.Show("附件请选择上传图片!");
                        return;
                    }
                    //附件路径是否存在
                    if (!File.Exists(tb_FileName.Text.Trim()))
                    {
                        XtraMessage.Show("附件路径文件不存在,请重新选择上传文件!");
                        return;
                    }

                    // Only add mode builds and saves a new confirmation. In view mode this button
                    // does nothing after validation.
                    if (Flag == 0)
                    {
                        // As in the reversal, this stays empty if the numbering service returns
                        // nothing.
                        string udfNo = string.Empty;
                        //获取转账Id


                        UDF_NO udfModel = new UDF_NO();
                        if (!string.IsNullOrEmpty(currentVillageNo))
                        {
                            udfModel.PAT = currentVillageNo + "ZZ";
                        }
                        else
                        {
                            udfModel.PAT = currentVillageId + "ZZ";
                        }

                        // The pattern date is the local date, while the month check below uses
                        // server time.
                        udfModel.PATDate = System.DateTime.Now.ToString("yyyyMMdd");
                        udfModel.LEN = 4;

                        // The number is generated by the service from PAT (village number or id
                        // plus "ZZ"), today's date and a length of 4. The same number is used for
                        // the header, every detail row and the image upload.
                        string result = _udfNoInfoBusiness.Value.GetUdfNo(udfModel);
                        if (!string.IsNullOrEmpty(result))
                        {
                            udfNo = JsonConvert.DeserializeObject<ResultSp>(result).Data;
                        }

                        #region  变量

                        TransFerConfirSaveModel transFerConfirSaveModel = new TransFerConfirSaveModel();
                        MF_TransFerConfir mf_TransFerConfir = new MF_TransFerConfir();
                        // A new header ID is created here. Each detail row gets its own new ID
                        // below.
                        mf_TransFerConfir.ID = Guid.NewGuid();
                        mf_TransFerConfir.TransFer_No = udfNo;//转账确认单号
                        mf_TransFerConfir.Bank_Slips = txt_Bank_Slips.Text.Trim();
                        mf_TransFerConfir.PayBankNo = payBankNo;
                        // SelectedItem is set through the bank-account picker. PayBankNo,
                        // Control_Unit and VillageCode come from fields filled by that same
                        // picker, so saving relies on it having run.
                        mf_TransFerConfir.PayBank_No = cbo_PayBank_No.SelectedItem.ToString();
                        mf_TransFerConfir.Bank_Type = "";
                        mf_TransFerConfir.Control_Unit = control_Unit;
                        // txt_Amt must parse as a decimal in the current culture, or
                        // Convert.ToDecimal throws FormatException out of the click handler.
                        mf_TransFerConfir.TransFre_Amt = Convert.ToDecimal(txt_Amt.Text.Trim());
                        // ListAmt stores the record total as txtSumAmt shows it when Save is
                        // clicked.
                        mf_TransFerConfir.ListAmt = Convert.ToDecimal(txtSumAmt.Text.Trim());
                        mf_TransFerConfir.Rem = txt_Rem.Text.Trim();



                        // The same-month rule applies only when the "zhuangZhangDate" setting
                        // returns "T". Otherwise any deposit date is accepted.
                        if (_depositListBusiness.Value.GetIsCheckDateTime("zhuangZhangDate") == "T")
                        {


                            // The date editor's text is parsed back into a DateTime for the range
                            // test.
                            DateTime depositDateTime = Convert.ToDateTime(dd_Deposit_Date.Text);
                            // Server time is used instead of the local clock, so a wrong
                            // workstation date cannot move the month window.
                            DateTime dateTime = _sysUserBusiness.Value.ServiceTime();
                            // The date must fall within the current server month. The range runs
                            // from the first day at 00:00:00 up to, but not including, the last
                            // day at 23:59:59.
                            if (depositDateTime >= FirstDayOfCurrentMonth(dateTime) && depositDateTime < LastDayOfCurentMonth(dateTime))
                            {
                                mf_TransFerConfir.TransFer_Date = Convert.ToDateTime(dd_Deposit_Date.Text);
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("转账确认单回单日期不允许跨月,请重新选择回单日期!");
                                return;
                            }
                        }
                        else
                        {
                            mf_TransFerConfir.TransFer_Date = Convert.ToDateTime(dd_Deposit_Date.Text);
                        }




                        // The header stores the local path of the chosen image. Its extension is
                        // later used to find the uploaded copy when downloading.
                        mf_TransFerConfir.File_URL = tb_FileName.Text;
                        mf_TransFerConfir.VillageCode = villageNo;
                        // This is the time stamped into dateCreateDd by BindList when the dialog
                        // opened, not the time of saving.
                        mf_TransFerConfir.Create_Date = Convert.ToDateTime(dateCreateDd.Text);
                        mf_TransFerConfir.Send_Count = 0;
                        mf_TransFerConfir.Send_State = "N";
                        #endregion

                        #region 获得RTF_TransFerConfir和RIncomeInfo表
                        // Detail rows to be saved, one for each distinct Free_ID.
                        List<TF_TransFerConfir> rtfTransFerConfirXu = new List<TF_TransFerConfir>();
                        // Free_IDs already taken into rtfTransFerConfirXu.
                        List<Guid> freeIdXu = new List<Guid>();
                        if (incomeInfoModelXu != null && incomeInfoModelXu.Count > 0)
                        {
                            foreach (var selectIncomeInfoModel in incomeInfoModelXu)
                            {
                                #region  变量
                                TF_TransFerConfir tf_TransFerConfir = new TF_TransFerConfir();
                                // Each detail row gets a new ID, even if it is later dropped as a
                                // duplicate.
                                tf_TransFerConfir.ID = Guid.NewGuid();
                                tf_TransFerConfir.Free_ID = selectIncomeInfoModel.Free_ID;
                                tf_TransFerConfir.TransFer_No = udfNo;

                                // The header takes its VillageID from the first income row. Later
                                // rows do not change it.
                                if (mf_TransFerConfir.VillageID == Guid.Empty)
                                {
                                    mf_TransFerConfir.VillageID = selectIncomeInfoModel.VillageID.Value;
                                }



                                // Each income row must carry VillageID, BuildingID and HouseID.
                                // .Value throws on null and the save stops with an unhandled
                                // exception.
                                Village village = villageInfoBusiness.Value.GetVillageById(selectIncomeInfoModel.VillageID.Value);
                                if (village != null)
                                {
                                    tf_TransFerConfir.VillageID = selectIncomeInfoModel.VillageID;
                                    tf_TransFerConfir.BuildingNo = village.VillageNo;
                                    tf_TransFerConfir.BuildingName = village.VillageName;
                                }
                                // VillageCode and VillageName come from the income row whatever
                                // the village lookup returned.
                                tf_TransFerConfir.VillageCode = selectIncomeInfoModel.VillageCode;
                                tf_TransFerConfir.VillageName = selectIncomeInfoModel.VillageName;

                                // Order matters here. When the building exists, its number and
                                // name replace the village values written just above.
                                BuildingInfo buildingInfo = buildingInfoBusiness.Value.GetBuildingInfoById(selectIncomeInfoModel.BuildingID.Value);
                                if (buildingInfo != null)
                                {
                                    tf_TransFerConfir.BuildingID = selectIncomeInfoModel.BuildingID;
                                    tf_TransFerConfir.BuildingNo = buildingInfo.BuildingNo;
                                    tf_TransFerConfir.BuildingName = buildingInfo.BuildingName;
                                }

                                HouseInfo houseInfo = houseInfoBusiness.Value.GetHouseInfoById(selectIncomeInfoModel.HouseID.Value);
                                if (houseInfo != null)
                                {
                                    tf_TransFerConfir.HouseID = selectIncomeInfoModel.HouseID;
                                    tf_TransFerConfir.HouseNo = houseInfo.HouseNo;
                                }
                                tf_TransFerConfir.CostAttributeID = selectIncomeInfoModel.CostAttributeID;
                                tf_TransFerConfir.CostAttribute = selectIncomeInfoModel.CostAttribute;
                                tf_TransFerConfir.CostAttributeName = selectIncomeInfoModel.CostAttributeName;
                                // The row amount is converted as it is. The gap test below uses
                                // txtSumAmt, which sums every list row, duplicates included.
                                tf_TransFerConfir.Amt = Convert.ToDecimal(selectIncomeInfoModel.Amt);
                                tf_TransFerConfir.PaymentMethodID = selectIncomeInfoModel.PaymentMethodID;
                                tf_TransFerConfir.PaymentMethod = selectIncomeInfoModel.PaymentMethod;
                                tf_TransFerConfir.Payer = selectIncomeInfoModel.Payer;
                                tf_TransFerConfir.Cashier = selectIncomeInfoModel.Cashier;
                                tf_TransFerConfir.CashierNo = selectIncomeInfoModel.CashierNo;
                                tf_TransFerConfir.AmountDate = selectIncomeInfoModel.AmountDate;
                                tf_TransFerConfir.CostPeriod = selectIncomeInfoModel.CostPeriod;
                                tf_TransFerConfir.ProjectId = selectIncomeInfoModel.ProjectId;
                                tf_TransFerConfir.ProjectNo = selectIncomeInfoModel.ProjectNo;
                                tf_TransFerConfir.ItemCode = selectIncomeInfoModel.ItemCode;
                                tf_TransFerConfir.ItemName = selectIncomeInfoModel.ItemName;
                                tf_TransFerConfir.HouseTypeCode = selectIncomeInfoModel.HouseTypeCode;
                                tf_TransFerConfir.HouseTypeName = selectIncomeInfoModel.HouseTypeName;
                                #endregion
                                // Rows are de-duplicated by Free_ID. Only the first row for each
                                // fee is saved, even if the list holds the same fee twice.
                                if (!freeIdXu.Contains(selectIncomeInfoModel.Free_ID))
                                {
                                    freeIdXu.Add(selectIncomeInfoModel.Free_ID);
                                    rtfTransFerConfirXu.Add(tf_TransFerConfir);
                                }

                            }

                        }
                        else
                        {
                            // Saving needs at least one payment record.
                            DevExpress.XtraEditors.XtraMessageBox.Show("请添加缴费记录!");
                            // Returns before the tolerance setting is read or anything is
                            // uploaded.
                            return;
                        }
                        #endregion

                        #region 保存转账确认单
                        if (rtfTransFerConfirXu != null && rtfTransFerConfirXu.Count > 0)
                        {
                            transFerConfirSaveModel.MF_TransFerConfir = mf_TransFerConfir;
                            transFerConfirSaveModel.TF_TransFerConfir = rtfTransFerConfirXu;

                            decimal selectedAmt = Convert.ToDecimal(txt_Amt.Text.Trim());//转账单转账金额
                            // txtSumAmt is refreshed only by CalcSumAmt. Any change to
                            // incomeInfoModelXu must go through CalcSumAmt, or this comparison
                            // uses a stale total.
                            decimal directAmt = Convert.ToDecimal(txtSumAmt.Text.Trim());//缴费记录金额
                            // Declared outside the try so the outer catch can include any reply
                            // that was received.
                            string responseResult = string.Empty;

                            // The tolerance is read on each save, so a changed setting applies
                            // without reopening the dialog.
                            decimal chaYiAmt = _depositListBusiness.Value.GetCanSaveChaYiAmt("zhuangZhangAmt");//误差允许金额
                            decimal cyamt = 0;
                            // The gap is the absolute difference whichever side is larger. A
                            // transfer of 97.50 against records of 100.00 also gives 2.50.
                            if (selectedAmt > directAmt)
                            {
                                cyamt = selectedAmt - directAmt;
                            }
                            else
                            {
                                cyamt = directAmt - selectedAmt;
                            }
                            // The tolerance here is read from configuration under
                            // "zhuangZhangAmt". The reversal path uses a fixed 5 instead. The gap
                            // is always taken as a non-negative absolute value. For example, a
                            // transfer of 100.00 against records summing 97.50 gives a gap of
                            // 2.50, which passes if the configured tolerance is 2.50 or more.
                            if (cyamt <= chaYiAmt && cyamt >= 0)
                            {
                                #region 异常
                                try
                                {
                                    //上传转账底单图片
                                    string fileExtension = System.IO.Path.GetExtension(tb_FileName.Text);

                                    // The image is uploaded under the new transfer number before
                                    // the confirmation is created. The record is created only when
                                    // the upload reply's Data is "OK". If the create call then
                                    // fails, the uploaded image stays on the server under that
                                    // number.
                                    byte[] bytes = BriroVan.WebApiMethod.UploadFile("http://" + Host + "/Upload/UploadPhotoFile?bilNo=" + mf_TransFerConfir.TransFer_No + "&IsNew=" + "T" + "&ObilNo=" + "aa" + "&Extension=" + fileExtension, "POST", tb_FileName.Text);
                                    // The reply bytes are decoded as UTF-8 before being parsed as
                                    // JSON.
                                    responseResult = Encoding.UTF8.GetString(bytes);
                                    if (JsonConvert.DeserializeObject<ResultSp>(responseResult).Data == "OK")
                                    {

                                        try
                                        {
                                            _transFerConfirBusiness.Value.CreateTransFerConfir(transFerConfirSaveModel);

                                            XtraMessage.Show("转账确认单新增成功!");

                                            this.Close();
                                            this.DialogResult = DialogResult.OK;

                                        }
                                        catch (Exception ex)
                                        {
                                            // The inner catch reports a create failure with its
                                            // own message, so the outer catch does not see it.
                                            XtraMessage.Show("转账确认单新增失败!" + ex.Message);
                                        }

                                    }
                                    else
                                    {
                                        // The raw reply is shown whenever Data is anything other
                                        // than "OK".
                                        XtraMessage.Show("转账确认单新增上传附件失败,失败原因!" + responseResult + ",附件图片过大");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Catches failures of the upload call and of parsing its
                                    // reply. The message adds the exception's source and stack
                                    // trace.
                                    XtraMessage.Show("转账确认单新增上传附件失败,失败原因!" + ex.Message + responseResult + ",附件图片过大" + ex.Message + ex.Source + ex.StackTrace);
                                }
                                #endregion
                            
                            }
                            else
                            {
                                // The message quotes the configured tolerance, for example 2.5.
                                XtraMessage.Show("银行流水金额不等于缴费记录金额,两者金额误差大于" + chaYiAmt.ToString() + ",不允许保存,请重新选择!");
                                return;

                            }

                        }
                        else
                        {
                            XtraMessage.Show("转账确认单缴费记录不能为空,请选择收费记录条目!");
                            return;

                        }
                        #endregion


                    }

                }
            });
            #endregion

        }
        #endregion
        #endregion

        #region 加载基础数据
        /// <summary>
        /// Set-up shared by all the constructors, run once by each of them. It attaches the remove
        /// link, locks the total and the creation-date editor, and stamps the creation time in add
        /// mode.
        /// </summary>
        private void BindList()
        {
            // BindList runs once per constructor, so this handler is attached once.
            repositoryItemHyperLinkEdit1.Click += new EventHandler(repositoryItemHyperLinkEdit1_Click);
            // The total is never typed. Only CalcSumAmt writes it.
            txtSumAmt.Properties.ReadOnly = true;
            dateCreateDd.Properties.ReadOnly = true;
            dateCreateDd.Enabled = false;
            // The display format shows seconds, matching the string written below and read back by
            // the save.
            dateCreateDd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            // Only a new confirmation gets the current time as its creation date. View mode keeps
            // the stored one.
            if (Flag == 0)
            {
                // Written as text in yyyy-MM-dd HH:mm:ss. The save reads it back with
                // Convert.ToDateTime.
                dateCreateDd.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
        #endregion

        #region 重新提交
        /// <summary>
        /// 移除当前行缴费记录
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // In modes where btnRmeove is disabled, clicking the link does nothing. The button's
            // Enabled state is the only switch.
            if (!btnRmeove.Enabled)
            {
                return;
            }
            // A null list tells YiChu to remove the focused row.
            YiChu(null);


        }

        #endregion

        #region 选择图片控件
        /// <summary>
        /// Lets the user pick the image to upload. Only the path is stored here, and the file
        /// itself is read when saving.
        /// </summary>
        private void bt_SelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            // The pattern part accepts .jpg, .jpeg, .gif and .png files.
            op.Filter = "图像文件(*.jpg;*.jpg;*.jpeg;*.gif;*.png)|*.jpg;*.jpeg;*.gif;*.png";
            // The dialog result is not checked. An empty FileName is treated as cancel below.
            op.ShowDialog();
            String date = op.FileName;
            // Cancelling the dialog returns an empty file name and keeps the previous attachment.
            if (!String.IsNullOrWhiteSpace(date))
            {
                tb_FileName.Text = date;

            }

        }
        #endregion

        #region 银行帐号
        /// <summary>
        /// Opens the bank-account picker with the last chosen ID (Guid.Empty at first) and the
        /// village. It then copies the chosen account into the combo and into the fields the save
        /// uses.
        /// </summary>
        private void cbo_Bank_No_Click(object sender, EventArgs e)
        {
            FrmSelectBankVillageInfo frm = new FrmSelectBankVillageInfo(GuidId, villageId);
            frm.ShowDialog();
            // Cancelling the picker keeps the current account and its derived values.
            if (frm.DialogResult == DialogResult.Cancel)
            {
                return;
            }
            // The picker's model supplies the display number and the ID. The rest is reloaded
            // below.
            Bank_V_InfoModel bank_V_InfoModel = frm.GetBank_V_InfoModel();

            if (bank_V_InfoModel != null)
            {
                // The text is cleared before the new account is set so the old value is replaced
                // rather than appended.
                cbo_PayBank_No.EditValue = "";
                cbo_PayBank_No.SelectedText = "";
                cbo_PayBank_No.SelectedText = bank_V_InfoModel.BankNo;
                // The chosen ID is kept so the next opening of the picker receives it.
                GuidId = bank_V_InfoModel.ID;
                // The full record is reloaded by id. It supplies payBankNo, villageNo and
                // control_Unit, which the save writes into the header.
                var reuslt = _bankVInfoBusiness.Value.GetBank_V_InfoById(bank_V_InfoModel.ID);
                if (reuslt != null)
                {
                    // These values come from the reloaded record. If the reload returns null, they
                    // keep their previous values.
                    payBankNo = reuslt.No;
                    payBank_No = reuslt.BankNo;
                    villageNo = reuslt.VillageNo;
                    control_Unit = reuslt.Control_Unit;
                }
            }
            else
            {
                // A null result clears the account and every derived field, so the save's account
                // check then fails.
                cbo_PayBank_No.EditValue = "";
                cbo_PayBank_No.SelectedText = "";
                GuidId = Guid.Empty;
                payBankNo = "";
                payBank_No = "";
                villageNo = "";
                control_Unit = "";
            }

        }

        #endregion

        #region 添加缴费记录
        /// <summary>
        /// Opens the payment-record picker and merges its rows into incomeInfoModelXu, skipping
        /// Free_IDs already listed. It then repages the grid and recomputes the total.
        /// </summary>
        private void btnAddFree_Click(object sender, EventArgs e)
        {


            FrmTransSelectIncomeInfo frm = new FrmTransSelectIncomeInfo();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.Cancel)
            {
                return;
            }
            // The rows the user picked, or null or empty when nothing was chosen.
            List<IncomeInfoTransFerConfirModel> incomeInfoModel = frm.GetListIncomeInfoModel();
            if (incomeInfoModel != null && incomeInfoModel.Count > 0)
            {
                // When rows already exist, incoming rows whose Free_ID is already listed are
                // skipped.
                if (incomeInfoModelXu != null && incomeInfoModelXu.Count > 0)
                {
                    // Duplicates within the incoming list are skipped as well, because each
                    // accepted Free_ID is added to listIsExist at once.
                    foreach (var incomeInfo in incomeInfoModel)
                    {
                        if (!listIsExist.Contains(incomeInfo.Free_ID))
                        {
                            listIsExist.Add(incomeInfo.Free_ID);
                            incomeInfoModelXu.Add(incomeInfo);
                        }
                    }
                }
                else
                {
                    // On the first add the picked list is adopted as is. The loop below then
                    // registers its Free_IDs in listIsExist.
                    incomeInfoModelXu = incomeInfoModel;
                }
                // This keeps listIsExist covering every row in the list after either branch.
                foreach (var item in incomeInfoModelXu)
                {
                    if (!listIsExist.Contains(item.Free_ID))
                    {
                        listIsExist.Add(item.Free_ID);
                    }
                }
            }

            // The grid is repaged from the in-memory list and the total is recomputed after each
            // add.
            var pageData = DataGrid<IncomeInfoTransFerConfirModel>.QueryWithParameters(incomeInfoModelXu, grid.QueryParameters);
            grid.PagingNew(pageData);
            CalcSumAmt(incomeInfoModelXu);

        }

        /// <summary>
        /// Sums Amt over the list into txtSumAmt. In view mode it also records which Free_IDs were
        /// already saved.
        /// </summary>
        public void CalcSumAmt(List<IncomeInfoTransFerConfirModel> incomeInfoModel)
        {
            // Starts at zero, so an empty list writes "0" to txtSumAmt.
            decimal sumAmt = 0;
            foreach (var item in incomeInfoModel)
            {
                // In add mode only the sum is computed. listIsExist is kept by the add and remove
                // handlers instead.
                if (Flag == 1)
                {
                    // In view mode, the Free_IDs loaded from the stored confirmation are captured
                    // once into tfIsEixist. isExist latches true after the first non-empty pass,
                    // so rows added later are never treated as previously saved.
                    if (!tfIsEixist.Contains(item.Free_ID) && !isExist)
                    {
                        tfIsEixist.Add(item.Free_ID);
                    }
                    if (!listIsExist.Contains(item.Free_ID))
                    {

                        listIsExist.Add(item.Free_ID);
                    }
                }
                // The total uses Convert.ToDecimal on each Amt. For example, rows of 120.00, 80.50
                // and 49.50 give 250.00.
                sumAmt += Convert.ToDecimal(item.Amt);
            }
            // isExist stays true once any saved row was seen, even if all of them are later
            // removed.
            if (tfIsEixist != null && tfIsEixist.Count > 0)
            {
                isExist = true;
            }
            // This text is parsed again by the save and reversal paths, so the grid list and this
            // total must stay in step.
            txtSumAmt.Text = sumAmt.ToString();
        }
        #endregion

        #region 移除缴费记录
        private void btnRmeove_Click(object sender, EventArgs e)
        {

            // Reads the rows selected in gridView1 through the wrapper.
            var list = grid.GetSelectedRows<IncomeInfoTransFerConfirModel>(gridView1);
            // With no selection, nothing is removed and the list stays as it is.
            if (list.Count <= 0)
            {
                CYLEREL.UI.Components.XtraMessage.Show("请选中一行移除！");
                return;
            }

            YiChu(list);


        }

        /// <summary>
        /// Removes the given rows, or the focused row when list is null, then repages and
        /// recomputes the total.
        /// </summary>
        public void YiChu(List<IncomeInfoTransFerConfirModel> list)
        {
            // Ids are collected as strings and compared with each row's Free_ID.ToString().
            var ids = new List<string>();
            if (list == null)
            {
                // A null list means the call came from the grid's hyperlink, so the focused row is
                // the one removed.
                var id = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Free_ID");
                // The Free_ID cell of the focused row is the only id removed on this path.
                ids.Add(id.ToString());
            }
            else
            {
                ids = list.Select(s => s.Free_ID.ToString()).ToList();
            }
            // This bookkeeping pass runs before the list is replaced, so it still sees the rows
            // being removed.
            foreach (var item in incomeInfoModelXu)
            {
                if (ids.Contains(item.Free_ID.ToString()))
                {
                    // Only rows that came from the stored confirmation are recorded for deletion.
                    // Rows added in this session are simply dropped.
                    if (tfIsEixist != null && tfIsEixist.Count > 0 && tfIsEixist.Contains(item.Free_ID))
                    {
                        DeleteTF_TransFerConfir.Add(item.Free_ID);
                    }
                    // Free_ID is removed from listIsExist so the same fee can be added again
                    // later.
                    listIsExist.Remove(item.Free_ID);
                }
            }
            // Ids are compared as strings. Every row with a matching Free_ID is removed, including
            // duplicates.
            incomeInfoModelXu = incomeInfoModelXu.Where(w => !ids.Contains(w.Free_ID.ToString())).ToList();
            var pageData = DataGrid<IncomeInfoTransFerConfirModel>.QueryWithParameters(incomeInfoModelXu, grid.QueryParameters);
            grid.PagingNew(pageData);
            // Refreshes the total. In view mode tfIsEixist is not refilled, because isExist is
            // already latched.
            CalcSumAmt(incomeInfoModelXu);

        }
        #endregion
        #region 下载文件
        /// <summary>
        /// Saves the stored image of the confirmation being viewed to a path the user chooses.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // The amount stays 0 when the box is empty, so only a negative parsed amount, such as
            // -350.00, triggers the reversal check below.
            decimal txtAmt = 0;
            if (!string.IsNullOrWhiteSpace(txt_Amt.Text.Trim()))
            {
                txtAmt = Convert.ToDecimal(txt_Amt.Text);
            }
            // A blank attachment path stops the download before any dialog opens.
            if (string.IsNullOrWhiteSpace(tb_FileName.Text.Trim()))
            {
                CYLEREL.UI.Components.XtraMessage.Show("附件不存在文件,请检查附件!");
                return;
            }
            // A reversal document has a negative amount and no image of its own, so the original
            // document has to be opened instead.
            if (isHasChongXiao && txtAmt < 0)
            {
                CYLEREL.UI.Components.XtraMessage.Show("冲销单据,附件不存在,请查看原单据!");
                return;
            }
            var saveTo = new SaveFileDialog();
            saveTo.Filter = "图像文件(*.jpg;*.jpg;*.jpeg;*.gif;*.png)|*.jpg;*.jpeg;*.gif;*.png";
            // Cancelling the save dialog ends the handler without a request.
            if (saveTo.ShowDialog() == DialogResult.OK)
            {
                //下载文件到该位置
                string inputRoute = saveTo.FileName;
                // The extension comes from the stored path, for example ".png" from a File_URL
                // ending in slip.png.
                string fileExtension = System.IO.Path.GetExtension(tb_FileName.Text);
                // The image is found by transfer number, creation date (yyyyMMdd) and the
                // extension of the stored File_URL. All three come from the confirmation shown, so
                // downloading works only in the view constructors.
                BriroVan.WebApiMethod.DownloadFile("http://" + Host + "/Upload/DownloadPhotoFile?bilNo=" + bilNo + "&Date=" + DataStr + "&Extension=" + fileExtension, inputRoute);
                // The success message with the chosen path is shown once DownloadFile returns.
                CYLEREL.UI.Components.XtraMessage.Show("下载图片成功,路径:！" + inputRoute);
                return;
            }

        }
        #endregion
        #region 日期处理方法
        /// <summary>
        /// 本月第一天
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        DateTime FirstDayOfCurrentMonth(DateTime datetime)
        {
            // Moves back to day 1 and resets the time to midnight. For example, the 17th at 15:20
            // becomes the 1st at 00:00:00 of the same month.
            return (Convert.ToDateTime(datetime.AddDays(1 - datetime.Day).ToString("yyyy-MM-dd") + " 00:00:00"));
        }

        /// <summary>
        /// 本月最后一天
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        DateTime LastDayOfCurentMonth(DateTime datetime)
        {
            // Day 1, plus one month, minus one day, gives the month's last day. For a 30-day month
            // that is the 30th. The time is then set to 23:59:59.
            DateTime hj = datetime.AddDays(1 - datetime.Day);
            // Adding a month to day 1 never needs the day clamped. For 17 Feb in a leap year, day
            // 1 is 1 Feb, plus a month gives 1 Mar, and minus a day gives 29 Feb.
            hj = hj.AddMonths(1);
            hj = hj.AddDays(-1);
            // The time is rebuilt through a string, so any fraction of a second is dropped.
            return Convert.ToDateTime(hj.ToString("yyyy-MM-dd") + " 23:59:59");
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Container that owns the components created with it, here dxValidationProvider1. Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Transfer amount box limited to 50 characters. The save, the reversal and btnLoad_Click
        /// all parse its text as a decimal.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Amt;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.TextEdit txt_Bank_Slips;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        /// <summary>
        /// Record total, written only by CalcSumAmt and made read-only in BindList.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSumAmt;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labCreateTime;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.ButtonEdit bt_SelectFile;
        /// <summary>
        /// Read-only in the designer, so its text changes only through the file dialog or a stored
        /// File_URL.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit tb_FileName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// The deposit date. In add mode the save may require it to fall within the server's
        /// current month.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dd_Deposit_Date;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// Its Click opens the bank-account picker, wired in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbo_PayBank_No;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton btnAddFree;
        /// <summary>
        /// Wrapped by XtraGrid2 in each constructor, which pages incomeInfoModelXu into it.
        /// </summary>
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
        /// Editor of the Operation column. Its Click handler is attached in BindList, not here.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        /// <summary>
        /// Creation-date editor, disabled and read-only in every mode by BindList. Its text becomes
        /// the header's Create_Date on save.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateCreateDd;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        /// <summary>
        /// Hidden by default. The two view constructors that show a reason make it visible.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labChongXiao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// The remove button the constructors enable or disable. Its Enabled state also gates the
        /// grid's remove link.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnRmeove;
        /// <summary>
        /// Download button, disabled only by the add constructor.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        /// <summary>
        /// Remark memo limited to 250 characters. The save requires it.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txt_Rem;
        /// <summary>
        /// Reason memo limited to 50 characters and hidden by default. The reversal requires it.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtChongXiao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        /// <summary>
        /// Static hint about the deposit month. The check in the save runs only when the setting
        /// returns "T".
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl15;

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The grid wrapper and the services are
            // not.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed last, after the owned components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. The BeginInit/EndInit and SuspendLayout/ResumeLayout
        /// pairs group the property changes. It wires the Click handlers for file selection, the
        /// account picker, adding records, removing records and download. The grid columns'
        /// FieldName values must match IncomeInfoTransFerConfirModel property names for their cells
        /// to fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Amt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.txt_Bank_Slips = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtSumAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labCreateTime = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.bt_SelectFile = new DevExpress.XtraEditors.ButtonEdit();
            this.tb_FileName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dd_Deposit_Date = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_PayBank_No = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddFree = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labChongXiao = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Rem = new DevExpress.XtraEditors.MemoEdit();
            this.txtChongXiao = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnRmeove = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dateCreateDd = new DevExpress.XtraEditors.DateEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Bank_Slips.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_SelectFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_FileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dd_Deposit_Date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dd_Deposit_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_PayBank_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChongXiao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateCreateDd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCreateDd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(27, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(86, 14);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "1、转账单信息";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(437, 85);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 30;
            this.labelControl8.Text = "金额：";
            // 
            // txt_Amt
            // 
            this.txt_Amt.Location = new System.Drawing.Point(479, 81);
            this.txt_Amt.Name = "txt_Amt";
            this.txt_Amt.Properties.MaxLength = 50;
            this.txt_Amt.Size = new System.Drawing.Size(118, 20);
            this.txt_Amt.TabIndex = 12;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(616, 81);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 32;
            this.labelControl2.Text = "回单日期：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(23, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(86, 14);
            this.labelControl3.TabIndex = 34;
            this.labelControl3.Text = "2、缴费记录：";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Location = new System.Drawing.Point(799, 82);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(7, 14);
            this.labelControl13.TabIndex = 107;
            this.labelControl13.Text = "*";
            // 
            // txt_Bank_Slips
            // 
            this.txt_Bank_Slips.Location = new System.Drawing.Point(120, 45);
            this.txt_Bank_Slips.Name = "txt_Bank_Slips";
            this.txt_Bank_Slips.Properties.MaxLength = 50;
            this.txt_Bank_Slips.Size = new System.Drawing.Size(278, 20);
            this.txt_Bank_Slips.TabIndex = 12;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(704, 54);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(40, 14);
            this.labelControl17.TabIndex = 30;
            this.labelControl17.Text = "合 计：";
            // 
            // txtSumAmt
            // 
            this.txtSumAmt.Location = new System.Drawing.Point(750, 51);
            this.txtSumAmt.Name = "txtSumAmt";
            this.txtSumAmt.Properties.MaxLength = 50;
            this.txtSumAmt.Size = new System.Drawing.Size(89, 20);
            this.txtSumAmt.TabIndex = 12;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl18.Location = new System.Drawing.Point(845, 54);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(7, 14);
            this.labelControl18.TabIndex = 107;
            this.labelControl18.Text = "*";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(53, 121);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(52, 14);
            this.labelControl19.TabIndex = 22;
            this.labelControl19.Text = "备    注：";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Location = new System.Drawing.Point(10, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(64, 14);
            this.labelControl4.TabIndex = 34;
            this.labelControl4.Text = "3、附 件：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(720, 60);
            this.btnSave.MaximumSize = new System.Drawing.Size(50, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(35, 0);
            this.btnSave.TabIndex = 108;
            this.btnSave.Text = "保 存";
            // 
            // labCreateTime
            // 
            this.labCreateTime.Location = new System.Drawing.Point(488, 54);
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
            // bt_SelectFile
            // 
            this.bt_SelectFile.EditValue = "   ...";
            this.bt_SelectFile.Location = new System.Drawing.Point(384, 26);
            this.bt_SelectFile.Name = "bt_SelectFile";
            this.bt_SelectFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.bt_SelectFile.Size = new System.Drawing.Size(45, 20);
            this.bt_SelectFile.TabIndex = 111;
            this.bt_SelectFile.Click += new System.EventHandler(this.bt_SelectFile_Click);
            // 
            // tb_FileName
            // 
            this.tb_FileName.Location = new System.Drawing.Point(107, 26);
            this.tb_FileName.Name = "tb_FileName";
            this.tb_FileName.Properties.ReadOnly = true;
            this.tb_FileName.Size = new System.Drawing.Size(277, 20);
            this.tb_FileName.TabIndex = 110;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(21, 29);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(84, 14);
            this.labelControl7.TabIndex = 109;
            this.labelControl7.Text = "选择图片附件：";
            // 
            // dd_Deposit_Date
            // 
            this.dd_Deposit_Date.EditValue = null;
            this.dd_Deposit_Date.Location = new System.Drawing.Point(682, 79);
            this.dd_Deposit_Date.Name = "dd_Deposit_Date";
            this.dd_Deposit_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dd_Deposit_Date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dd_Deposit_Date.Size = new System.Drawing.Size(111, 20);
            this.dd_Deposit_Date.TabIndex = 112;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(53, 84);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 32;
            this.labelControl9.Text = "银行帐号：";
            // 
            // cbo_PayBank_No
            // 
            this.cbo_PayBank_No.Location = new System.Drawing.Point(120, 81);
            this.cbo_PayBank_No.Name = "cbo_PayBank_No";
            this.cbo_PayBank_No.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_PayBank_No.Size = new System.Drawing.Size(278, 20);
            this.cbo_PayBank_No.TabIndex = 113;
            this.cbo_PayBank_No.Click += new System.EventHandler(this.cbo_Bank_No_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Location = new System.Drawing.Point(404, 85);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 107;
            this.labelControl10.Text = "*";
            // 
            // btnAddFree
            // 
            this.btnAddFree.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnAddFree.Appearance.Options.UseForeColor = true;
            this.btnAddFree.Location = new System.Drawing.Point(115, 12);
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
            this.gridControl1.Size = new System.Drawing.Size(982, 319);
            this.gridControl1.TabIndex = 116;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn9,
            this.gridColumn4,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn6,
            this.gridColumn11,
            this.gridColumn10,
            this.gridColumn12});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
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
            // gridColumn9
            // 
            this.gridColumn9.Caption = "费用类型";
            this.gridColumn9.FieldName = "CostAttributeName";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 6;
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
            // gridColumn3
            // 
            this.gridColumn3.Caption = "房号";
            this.gridColumn3.FieldName = "HouseNo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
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
            this.gridColumn6.Caption = "收款时间";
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
            // gridColumn10
            // 
            this.gridColumn10.Caption = "操作";
            this.gridColumn10.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gridColumn10.FieldName = "Operation";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 11;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "收费项目";
            this.gridColumn12.FieldName = "ItemName";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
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
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labChongXiao);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.txt_Amt);
            this.panelControl1.Controls.Add(this.txt_Bank_Slips);
            this.panelControl1.Controls.Add(this.cbo_PayBank_No);
            this.panelControl1.Controls.Add(this.dd_Deposit_Date);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.txt_Rem);
            this.panelControl1.Controls.Add(this.txtChongXiao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(994, 168);
            this.panelControl1.TabIndex = 117;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(603, 120);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 115;
            this.labelControl12.Text = "*";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(603, 84);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 114;
            this.labelControl11.Text = "*";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(53, 48);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Text = "银行流水：";
            // 
            // labChongXiao
            // 
            this.labChongXiao.Location = new System.Drawing.Point(616, 120);
            this.labChongXiao.Name = "labChongXiao";
            this.labChongXiao.Size = new System.Drawing.Size(60, 14);
            this.labChongXiao.TabIndex = 22;
            this.labChongXiao.Text = "冲销原因：";
            this.labChongXiao.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(404, 51);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 107;
            this.labelControl5.Text = "*";
            // 
            // txt_Rem
            // 
            this.txt_Rem.Location = new System.Drawing.Point(120, 118);
            this.txt_Rem.Name = "txt_Rem";
            this.txt_Rem.Properties.MaxLength = 250;
            this.txt_Rem.Size = new System.Drawing.Size(477, 40);
            this.txt_Rem.TabIndex = 12;
            this.txt_Rem.UseOptimizedRendering = true;
            // 
            // txtChongXiao
            // 
            this.txtChongXiao.Location = new System.Drawing.Point(682, 119);
            this.txtChongXiao.Name = "txtChongXiao";
            this.txtChongXiao.Properties.MaxLength = 50;
            this.txtChongXiao.Size = new System.Drawing.Size(300, 40);
            this.txtChongXiao.TabIndex = 12;
            this.txtChongXiao.UseOptimizedRendering = true;
            this.txtChongXiao.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl5);
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(990, 369);
            this.panelControl2.TabIndex = 118;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.gridControl1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(2, 44);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(986, 323);
            this.panelControl5.TabIndex = 118;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnRmeove);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.btnAddFree);
            this.panelControl4.Controls.Add(this.btnAdd);
            this.panelControl4.Controls.Add(this.btnRemove);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(2, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(986, 42);
            this.panelControl4.TabIndex = 117;
            // 
            // btnRmeove
            // 
            this.btnRmeove.Location = new System.Drawing.Point(235, 12);
            this.btnRmeove.Name = "btnRmeove";
            this.btnRmeove.Size = new System.Drawing.Size(75, 23);
            this.btnRmeove.TabIndex = 116;
            this.btnRmeove.Text = "移 除";
            this.btnRmeove.Click += new System.EventHandler(this.btnRmeove_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnLoad);
            this.panelControl3.Controls.Add(this.labelControl14);
            this.panelControl3.Controls.Add(this.dateCreateDd);
            this.panelControl3.Controls.Add(this.tb_FileName);
            this.panelControl3.Controls.Add(this.labCreateTime);
            this.panelControl3.Controls.Add(this.labelControl17);
            this.panelControl3.Controls.Add(this.txtSumAmt);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.labelControl18);
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.bt_SelectFile);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 371);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(990, 78);
            this.panelControl3.TabIndex = 119;
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(473, 25);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(67, 23);
            this.btnLoad.TabIndex = 118;
            this.btnLoad.Text = "下载文件";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Location = new System.Drawing.Point(435, 29);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(7, 14);
            this.labelControl14.TabIndex = 114;
            this.labelControl14.Text = "*";
            // 
            // dateCreateDd
            // 
            this.dateCreateDd.EditValue = null;
            this.dateCreateDd.Location = new System.Drawing.Point(546, 53);
            this.dateCreateDd.Name = "dateCreateDd";
            this.dateCreateDd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateCreateDd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateCreateDd.Size = new System.Drawing.Size(152, 20);
            this.dateCreateDd.TabIndex = 113;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.panelControl2);
            this.panelControl6.Controls.Add(this.panelControl3);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 168);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(994, 451);
            this.panelControl6.TabIndex = 116;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl15.Location = new System.Drawing.Point(812, 81);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(172, 14);
            this.labelControl15.TabIndex = 116;
            this.labelControl15.Text = "提示:回单日期只能选择当月日期";
            // 
            // FrmTransFerConfirPluginListPlugin_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 619);
            this.Controls.Add(this.panelControl6);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTransFerConfirPluginListPlugin_Add";
            this.Text = "新增转账确认单";
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Bank_Slips.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_SelectFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_FileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dd_Deposit_Date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dd_Deposit_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_PayBank_No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChongXiao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateCreateDd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCreateDd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }

}
