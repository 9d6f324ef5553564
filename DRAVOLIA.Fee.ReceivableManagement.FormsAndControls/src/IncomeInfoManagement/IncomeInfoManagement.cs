/*
 * Shows a searchable, paged list of income records with print and export actions. The constructor
 * registers the two operators, wraps the grid in XtraGrid2, hooks its paging event, and fills the
 * filter lists. Selecting the first village then cascades into the building and cost-period lists.
 * Each page request calls GetDataSource, which turns the filter controls into an IncomeInfoModel,
 * queries the income service, maps each row's data-source enum to a channel label and hands the
 * result to the grid. Printing keeps its remark in strRepeatePrintRemark, which rpr_OnAdded sets.
 * Exporting asks the server to build a file and then downloads it on a background task.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.Print;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.Print;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.RdlcModels;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using CYLEREL.UI.Components;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.IncomeInfoManagement
{
    public partial class IncomeInfoManagement : UserControlWithCallBackCusmte
    {
        private Lazy<IIncomeInfoBusiness> _business = ServiceFactory.GetLazyService<IIncomeInfoBusiness>();//收款

        private Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();//押金退款
        /// <summary>
        /// Built with an explicit factory, so GetService runs only the first time Value is read.
        /// That first read happens in the village change handler or in printing.
        /// </summary>
        private Lazy<IHouseInfoBusiness> houseInfoBusiness = new Lazy<IHouseInfoBusiness>(() => ServiceFactory.GetService<IHouseInfoBusiness>());//房间
        private Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();//用户
        private Lazy<ISysDicBusiness> _sysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();//字典
        private Lazy<IPaymentHistoryBusiness> paymentHistoryBusiness = ServiceFactory.GetLazyService<IPaymentHistoryBusiness>();//收费历史
        /// <summary>
        /// Also created through an explicit factory, and first read when the village change handler
        /// loads cost periods.
        /// </summary>
        private Lazy<IPaymentSummaryBusiness> paymentSummaryBusiness = new Lazy<IPaymentSummaryBusiness>(() => ServiceFactory.GetService<IPaymentSummaryBusiness>());
        private Lazy<ISysDicItemBusiness> _sysDicItemBusiness = ServiceFactory.GetLazyService<ISysDicItemBusiness>();

        private Lazy<IPrintMainBusiness> _printMainBusiness = ServiceFactory.GetLazyService<IPrintMainBusiness>();//打印主表
        private Lazy<IPrintHistoryBusiness> _printHistoryBusiness = ServiceFactory.GetLazyService<IPrintHistoryBusiness>();//打印历史

        private Lazy<IChargItemBusiness> _chargItemBusiness = ServiceFactory.GetLazyService<IChargItemBusiness>();
        private Lazy<IReceivableMainBusiness> _receivableMainBusiness = ServiceFactory.GetLazyService<IReceivableMainBusiness>();

        /// <summary>
        /// grid组件
        /// </summary>
        private XtraGrid2 grid;
        /// <summary>
        /// Holds the remark typed in the RepeatPrintRemark dialog. It is written only by
        /// rpr_OnAdded and cleared at the start of each print. Its value is passed into the receipt
        /// data and stored in the print history, so it is shared state across print clicks.
        /// </summary>
        string strRepeatePrintRemark = string.Empty;
        /// <summary>
        /// The order matters. InitializeComponent must create the controls before anything touches
        /// them, and the grid wrapper and its paging handler must exist before BindList. BindList
        /// sets the village value, which fires the village change handler and fills the dependent
        /// lists.
        /// </summary>
        public IncomeInfoManagement()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            this.InitOperations();
            this.grid = new XtraGrid2(this.gridControl1);
            // Every page change or reload served by the wrapper goes through EventPaging, which
            // rebuilds the query from the current filter controls.
            this.grid.EventPaging += this.EventPaging;

            // Clicking the hyperlink in the Operation column opens the payment history of the
            // focused row.
            this.repositoryItemHyperLinkEdit1.Click += repositoryItemHyperLinkEdit1_Click;
            // The view must be editable so the in-place hyperlink editor in the Operation column
            // can be activated. The other columns stay read-only through their own column options
            // set in the designer.
            this.gridView1.OptionsBehavior.Editable = true;

            // Runs last because selecting the first village here triggers the building and
            // cost-period loading that depends on the services and controls set up above.
            this.BindList();
            //初始化回车键
            base.InitForProcessCmdKey(grid, cb_BuildingInfoList, cboVillage, cb_BuildingInfoList, dt_startTime, dt_endTime, ccb_costperiod, ccb_end_costperiod,ccb_PaymentChannel);
        }

        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {

            // The row is identified through the hidden ID column. With no data row focused, the
            // value is null and the user is asked to choose a row.
            var id = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ID");
            if (id == null)
            {
                XtraMessage.Show("请选择收费项目!");
                return;
            }

            // Searches the selected rows for the one whose ID matches the focused row, comparing
            // the string forms. If the focused row is not among the selected rows,
            // selectHouseInfoModel stays null and is passed to the dialog as null.
            List<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoModel> incomeInfoselect = this.grid.GetSelectedRows<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoModel>(this.gridView1);
            DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoModel selectHouseInfoModel = null;
            foreach (var item in incomeInfoselect)
            {

                if (item.ID.ToString() == id.ToString())
                {
                    selectHouseInfoModel = item;
                };


            }

            // The cast requires the ID cell to hold a boxed Guid.
            var frm = new FrmPaymentHistory((Guid)id, selectHouseInfoModel);
            frm.ShowDialog();

        }

        /// <summary>
        /// Builds the query model from the filter controls and fetches one page. A criterion is set
        /// only when its control holds a usable value, so an empty control adds no condition. An
        /// invalid period range returns an empty result without calling the service.
        /// </summary>
        private DataGrid<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoModel> GetDataSource()
        {
            var requestParameters = new DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoModel();

            //社区
            object objVillage = this.cboVillage.EditValue;
            // Null and Guid.Empty both mean no village filter. Any other EditValue must be a Guid
            // or the cast throws.
            if (objVillage != null && (Guid)objVillage != Guid.Empty)
            {
                requestParameters.VillageID = (Guid?)objVillage;
            }

            //楼栋
            object objBuilding = this.cb_BuildingInfoList.EditValue;
            // Choosing the blank first building entry, whose ID is null, leaves the building
            // filter unset.
            if (objBuilding != null && (Guid)objBuilding != Guid.Empty)
            {
                requestParameters.BuildingID = (Guid?)objBuilding;
            }

            //房号
            if (!string.IsNullOrWhiteSpace(this.txtHouse.Text.Trim()))
            {
                requestParameters.HouseNO = this.txtHouse.Text.Trim();
            }

            //缴费人
            if (!string.IsNullOrWhiteSpace(this.txt_AdjustPerson.Text.Trim()))
            {
                requestParameters.Payer = this.txt_AdjustPerson.Text.Trim();
            }

            //收款人
            if (!string.IsNullOrWhiteSpace(this.txt_Cashier.Text.Trim()))
            {
                requestParameters.Cashier = this.txt_Cashier.Text.Trim();
            }

            //支付方式

            if (!string.IsNullOrWhiteSpace(this.cmb_PaymentMode.Text))
            {
                // The blank entry inserted first by BindList carries Guid.Empty, so the check
                // below skips it. Parsing the ID's string form gives the same Guid back.
                var objPaymentMode = this.cmb_PaymentMode.SelectedItem as DicItem;
                Guid payMode = Guid.Parse(objPaymentMode.ID.ToString());

                if (payMode != Guid.Empty)
                {
                    requestParameters.PaymentMethodID = payMode;
                }
            }

            //开始时间
            if (this.dt_startTime.EditValue != null)
            {
                // The selected date is passed as is. No time-of-day adjustment is made for either
                // end of the range.
                requestParameters.StartTime = Convert.ToDateTime(this.dt_startTime.EditValue);
            }

            //结束时间
            if (this.dt_endTime.EditValue != null)
            {
                requestParameters.EndTime = Convert.ToDateTime(this.dt_endTime.EditValue);
            }

            //收费期间
            var costPeriod = this.ccb_costperiod.SelectedItem as DicItem;
            // The period is sent by its Name, not its ID. The blank entry added by the village
            // handler has a null ID, which is not equal to Guid.Empty, so selecting it sets
            // CostPeriod to its empty Name.
            if (costPeriod != null)
            {
                if (costPeriod.ID != Guid.Empty)
                {
                    requestParameters.CostPeriod = costPeriod.Name;
                }
            }

            //收费期间
            var costendPeriod = this.ccb_end_costperiod.SelectedItem as DicItem;
            if (costendPeriod != null)
            {
                if (costendPeriod.ID != Guid.Empty)
                {
                    requestParameters.EndCostPeriod = costendPeriod.Name;
                }
            }

            //校验
            if (!string.IsNullOrEmpty(this.ccb_costperiod.Text.Trim()) && !string.IsNullOrEmpty(this.ccb_end_costperiod.Text.Trim()))
            {
                // Compares the two period texts as integers. For example, start "7" and end "5"
                // gives 7 > 5, so a message is shown and no query runs. Text that is not an
                // integer makes Convert.ToInt32 throw FormatException.
                if (Convert.ToInt32(this.ccb_costperiod.Text.Trim()) > Convert.ToInt32(this.ccb_end_costperiod.Text.Trim()))
                {
                    XtraMessageBox.Show("开始期间不能小于结束期间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Returns an empty DataGrid instead of calling the service, so EventPaging
                    // pages nothing from the server.
                    return new DataGrid<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoModel>();
                }

            }

            //支付渠道
            if (!string.IsNullOrEmpty(this.ccb_PaymentChannel.Text) && !string.IsNullOrWhiteSpace(this.ccb_PaymentChannel.Text))
            {
                // Matches on the exact display text, so these cases must stay identical to the
                // items BindList adds. The blank entry and any unmatched text fall to default and
                // add no channel filter.
                switch (this.ccb_PaymentChannel.Text)
                {
                    case "线下收费":
                        requestParameters.DataSource = EnumDataSource.Offline;
                        break;
                    case "线上（社商云）":
                        requestParameters.DataSource = EnumDataSource.Agency;
                        break;
                    case "OCRM":
                        requestParameters.DataSource = EnumDataSource.OCRM;
                        break;
                    case "EAS":
                        requestParameters.DataSource = EnumDataSource.EAS;
                        break;
                    case "线上缴费（App）":
                        requestParameters.DataSource = EnumDataSource.Online_App;
                        break;
                    case "线上缴费（小程序）":
                        requestParameters.DataSource = EnumDataSource.Online_MiniPro;
                        break;
                    default:
                        break;
                }
            }

            // The filter model travels with the wrapper's QueryParameters, which carry the grid's
            // paging state.
            var data = this._business.Value.GetDataSource(requestParameters, this.grid.QueryParameters);
            return data;
        }

        /// <summary>
        /// Applies the same filters as GetDataSource as far as the start cost period. It has no end
        /// period, no range check and no channel filter, and it returns the service's DataSet
        /// directly.
        /// </summary>
        private DataSet GetExportDataSource()
        {
            var requestParameters = new DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoModel();

            //社区
            object objVillage = this.cboVillage.EditValue;
            if (objVillage != null && (Guid)objVillage != Guid.Empty)
            {
                requestParameters.VillageID = (Guid?)objVillage;
            }

            //楼栋
            object objBuilding = this.cb_BuildingInfoList.EditValue;
            if (objBuilding != null && (Guid)objBuilding != Guid.Empty)
            {
                requestParameters.BuildingID = (Guid?)objBuilding;
            }

            //房号
            if (!string.IsNullOrWhiteSpace(this.txtHouse.Text.Trim()))
            {
                requestParameters.HouseNO = this.txtHouse.Text.Trim();
            }

            //缴费人
            if (!string.IsNullOrWhiteSpace(this.txt_AdjustPerson.Text.Trim()))
            {
                requestParameters.Payer = this.txt_AdjustPerson.Text.Trim();
            }

            //收款人
            if (!string.IsNullOrWhiteSpace(this.txt_Cashier.Text.Trim()))
            {
                requestParameters.Cashier = this.txt_Cashier.Text.Trim();
            }

            //支付方式

            if (!string.IsNullOrWhiteSpace(this.cmb_PaymentMode.Text))
            {
                var objPaymentMode = this.cmb_PaymentMode.SelectedItem as DicItem;
                Guid payMode = Guid.Parse(objPaymentMode.ID.ToString());

                if (payMode != Guid.Empty)
                {
                    requestParameters.PaymentMethodID = payMode;
                }
            }

            //开始时间
            if (this.dt_startTime.EditValue != null)
            {
                requestParameters.StartTime = Convert.ToDateTime(this.dt_startTime.EditValue);
            }

            //结束时间
            if (this.dt_endTime.EditValue != null)
            {
                requestParameters.EndTime = Convert.ToDateTime(this.dt_endTime.EditValue);
            }

            //收费期间
            var costPeriod = this.ccb_costperiod.SelectedItem as DicItem;
            if (costPeriod != null)
            {
                if (costPeriod.ID != Guid.Empty)
                {
                    requestParameters.CostPeriod = costPeriod.Name;
                }
            }


            var data = this._business.Value.GetExportDataSource(requestParameters);
            return data;
        }

        /// <summary>
        /// Uses the same filter building as GetDataSource but sends it to the server-side export.
        /// The service returns a string that the export operator uses as the file name to download.
        /// </summary>
        private string GetExportDataSourceByServer()
        {
            var requestParameters = new DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoModel();

            //社区
            object objVillage = this.cboVillage.EditValue;
            if (objVillage != null && (Guid)objVillage != Guid.Empty)
            {
                requestParameters.VillageID = (Guid?)objVillage;
            }

            //楼栋
            object objBuilding = this.cb_BuildingInfoList.EditValue;
            if (objBuilding != null && (Guid)objBuilding != Guid.Empty)
            {
                requestParameters.BuildingID = (Guid?)objBuilding;
            }

            //房号
            if (!string.IsNullOrWhiteSpace(this.txtHouse.Text.Trim()))
            {
                requestParameters.HouseNO = this.txtHouse.Text.Trim();
            }

            //缴费人
            if (!string.IsNullOrWhiteSpace(this.txt_AdjustPerson.Text.Trim()))
            {
                requestParameters.Payer = this.txt_AdjustPerson.Text.Trim();
            }

            //收款人
            if (!string.IsNullOrWhiteSpace(this.txt_Cashier.Text.Trim()))
            {
                requestParameters.Cashier = this.txt_Cashier.Text.Trim();
            }

            //支付方式

            if (!string.IsNullOrWhiteSpace(this.cmb_PaymentMode.Text))
            {
                var objPaymentMode = this.cmb_PaymentMode.SelectedItem as DicItem;
                Guid payMode = Guid.Parse(objPaymentMode.ID.ToString());

                if (payMode != Guid.Empty)
                {
                    requestParameters.PaymentMethodID = payMode;
                }
            }

            //开始时间
            if (this.dt_startTime.EditValue != null)
            {
                requestParameters.StartTime = Convert.ToDateTime(this.dt_startTime.EditValue);
            }

            //结束时间
            if (this.dt_endTime.EditValue != null)
            {
                requestParameters.EndTime = Convert.ToDateTime(this.dt_endTime.EditValue);
            }

            //收费期间
            var costPeriod = this.ccb_costperiod.SelectedItem as DicItem;
            if (costPeriod != null)
            {
                if (costPeriod.ID != Guid.Empty)
                {
                    requestParameters.CostPeriod = costPeriod.Name;
                }
            }

            //收费期间
            var costendPeriod = this.ccb_end_costperiod.SelectedItem as DicItem;
            if (costendPeriod != null)
            {
                if (costendPeriod.ID != Guid.Empty)
                {
                    requestParameters.EndCostPeriod = costendPeriod.Name;
                }
            }

            //校验
            if (!string.IsNullOrEmpty(this.ccb_costperiod.Text.Trim()) && !string.IsNullOrEmpty(this.ccb_end_costperiod.Text.Trim()))
            {
                if (Convert.ToInt32(this.ccb_costperiod.Text.Trim()) > Convert.ToInt32(this.ccb_end_costperiod.Text.Trim()))
                {
                    XtraMessageBox.Show("开始期间不能小于结束期间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return "false";
                }
            }

            //支付渠道
            if (!string.IsNullOrEmpty(this.ccb_PaymentChannel.Text) && !string.IsNullOrWhiteSpace(this.ccb_PaymentChannel.Text))
            {
                switch (this.ccb_PaymentChannel.Text)
                {
                    case "线下收费":
                        requestParameters.DataSource = EnumDataSource.Offline;
                        break;
                    case "线上（社商云）":
                        requestParameters.DataSource = EnumDataSource.Agency;
                        break;
                    case "OCRM":
                        requestParameters.DataSource = EnumDataSource.OCRM;
                        break;
                    case "EAS":
                        requestParameters.DataSource = EnumDataSource.EAS;
                        break;
                    case "线上缴费（App）":
                        requestParameters.DataSource = EnumDataSource.Online_App;
                        break;
                    case "线上缴费（小程序）":
                        requestParameters.DataSource = EnumDataSource.Online_MiniPro;
                        break;
                    default:
                        break;
                }
            }

            // The returned string is placed unchanged into the fileName query parameter of the
            // download URL.
            var data = this._business.Value.GetExportDataSourceByServer(requestParameters);
            return data;
        }

        /// <summary>
        /// 换页
        /// </summary>
        private void EventPaging()
        {
            // Runs for every reload and page change, so filters are always re-read from the
            // controls at request time.
            var data = this.GetDataSource();
            foreach (var item in data.rows)
            {
                if (item.DataSource != null)
                {
                    // Turns the enum into the Channel column's text. The Agency and app labels
                    // here differ from the filter combo entries. Values without a case, such as
                    // OCRM and EAS, fall back to the enum's name through ToString.
                    item.PayMentChannel = item.DataSource.Value == EnumDataSource.Offline ? "线下收费" : item.DataSource.Value == EnumDataSource.Agency ? "社商云" : (item.DataSource.Value == EnumDataSource.Online_App ? "线上缴费（APP）" : (item.DataSource.Value == EnumDataSource.Online_MiniPro ? "线上缴费（小程序）" : item.DataSource.ToString()));
                }

            }
            // Hands the page to the wrapper, which binds it to the grid.
            this.grid.Paging(data);
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.grid.Reload(true);
        }

        /// <summary>
        /// Registers the print and export actions in the base class's Operators collection.
        /// SortIndex 0 places export before print, which has SortIndex 1.
        /// </summary>
        private void InitOperations()
        {

            //打印
            Winforms.Plugins.Shared.Classes.Operator operatorPrint = new Winforms.Plugins.Shared.Classes.Operator
            {
                Name = "打印",
                Key = "Print",
                Icon = OperationIcon.Get("Print"),
                SortIndex = 1,
                Click = (sender, e) =>
                {
                    // Printing needs exactly one selected row. Zero or several selected rows show
                    // a message and stop.
                    List<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoModel> list = this.grid.GetSelectedRows<DRAVOLIA.Fee.Model.ReceivableManagement.IncomeInfoModel>(this.gridView1);
                    if (list.Count != 1)
                    {
                        XtraMessage.Show("请选中一个进行打印！");
                        return;
                    }
                    else
                    {
                        // Cleared so a remark from an earlier print does not carry into this one.
                        strRepeatePrintRemark = string.Empty;

                        // The record is fetched again so that a record deleted since the grid
                        // loaded is reported instead of printed.
                        IncomeInfo incomeInfo = _business.Value.GetDtoById(list[0].ID);
                        if (incomeInfo == null)
                        {
                            XtraMessage.Show("您选择的收款数据，已被删除！");
                            return;
                        }

                        //要打印的票据
                        string printType = DRAVOLIA.Fee.Entity.EnumPrintType.RecPayment.ToString();

                        // Looks up an existing print record for this receipt type and income ID. A
                        // PrintCount above zero means this is a reprint.
                        PrintMain objPrintMain = _printMainBusiness.Value.CheckPrinted(printType, list[0].ID);
                        int intPrintCount = 1;
                        if (objPrintMain != null && objPrintMain.PrintCount > 0)
                        {
                            // Reprint path. A remark is required: strRepeatePrintRemark was
                            // cleared at 1218 and only rpr_OnAdded fills it, so closing the dialog
                            // without adding one returns at 1243. The printed count is the stored
                            // count plus one; for example, a stored count of 2 prints as 3.
                            RepeatPrintRemark rpr = new RepeatPrintRemark(false);
                            rpr.Text = "重复打印说明";
                            rpr.OnAdded += rpr_OnAdded;
                            rpr.ShowDialog();

                            intPrintCount = objPrintMain.PrintCount + 1;

                            if (string.IsNullOrWhiteSpace(strRepeatePrintRemark))
                            {
                                return;
                            }
                        }
                        else
                        {
                            // First-print path. The remark is optional here, and only the dialog's
                            // OK result lets printing continue.
                            RepeatPrintRemark rpr = new RepeatPrintRemark(false);
                            rpr.Text = "打印说明";
                            rpr.OnAdded += rpr_OnAdded;
                            rpr.ShowDialog();

                            if (rpr.DialogResult != DialogResult.OK)
                            {
                                return;
                            }
                        }

                        // The payment history rows of this income supply the house and the bill
                        // code through phs[0], so at least one row must exist.
                        List<PaymentHistory> phs = paymentHistoryBusiness.Value.GetPaymentsByRealID(incomeInfo.ID);

                        HouseInfo houseInfo = houseInfoBusiness.Value.GetDtoById(phs[0].HouseId);

                        Dictionary<string, object> dataSource = new Dictionary<string, object>();
                        // The remark goes into the receipt rows, and the same list is later
                        // serialized into the print history.
                        List<ReceiptModel> listReceipt = _business.Value.GetPrintDataSource(incomeInfo.ID, incomeInfo.AmountDate, strRepeatePrintRemark);
                        dataSource.Add("ReceiptDS", listReceipt);

                        ReportParameter param = new ReportParameter();
                        param.Name = "CompanyName";
                        // The organization of the house supplies the CompanyName report parameter.
                        // Its Name is read without a null check.
                        SysOrg companyInfo = houseInfoBusiness.Value.GetOrgByhouseId(houseInfo.ID);
                        param.Values.Add(companyInfo.Name);

                        ReportParameter param2 = new ReportParameter();
                        param2.Name = "PrintCount";
                        param2.Values.Add(intPrintCount.ToString());

                        ReportParameter param3 = new ReportParameter();
                        param3.Name = "BillCode";
                        param3.Values.Add(phs[0].IncomeCode);

                        var orginfo = houseInfoBusiness.Value.GetOrgByhouseId(houseInfo.ID);

                        // The template is chosen by the organization's OutID, or by the string
                        // form of Guid.Empty when no organization is found. The print is recorded
                        // only inside the callback passed here, not when the template opens.
                        RdlcHelper.OpenRdlcTemplet("Receipt", orginfo != null ? orginfo.OutID : Guid.Empty.ToString(), dataSource,
                          new[] { param, param2, param3 }, (obj, args) =>
                          {
                              // The captured local is replaced on a first print. Its ID stays
                              // Guid.Empty, which sends it down the create branch at 1300 with
                              // PrintCount 1.
                              if (objPrintMain == null)
                              {
                                  objPrintMain = new PrintMain();
                                  objPrintMain.BuildingID = houseInfo.BuildingId;
                                  objPrintMain.BusinessKey = incomeInfo.ID;
                                  objPrintMain.BusinessType = printType;
                                  objPrintMain.HouseID = houseInfo.ID;
                                  objPrintMain.PrintCount = 1;
                                  objPrintMain.VillageID = houseInfo.VillageId;
                              }

                              PrintHistory objPrintHist = new PrintHistory();
                              // The exact receipt rows are saved as JSON so each history entry
                              // keeps what was printed.
                              objPrintHist.PrintData = JsonConvert.SerializeObject(listReceipt);
                              objPrintHist.Remark = strRepeatePrintRemark;

                              // A new record is created together with its first history entry. An
                              // existing record only gains a history entry through UpdatePrint,
                              // identified by its ID.
                              if (objPrintMain.ID == Guid.Empty)
                              {
                                  PrintCreateModel objPrintCreate = new PrintCreateModel();
                                  objPrintCreate.printMain = objPrintMain;
                                  objPrintCreate.printHistory = objPrintHist;

                                  _printMainBusiness.Value.CreatePrint(objPrintCreate);
                              }
                              else
                              {
                                  PrintUpdateModel objPrintUpdate = new PrintUpdateModel();
                                  objPrintUpdate.printMainID = objPrintMain.ID;
                                  objPrintUpdate.printHistory = objPrintHist;

                                  _printMainBusiness.Value.UpdatePrint(objPrintUpdate);
                              }
                          });
                    }
                }


            };
            this.Operators.Add(operatorPrint);

            //导出
            Winforms.Plugins.Shared.Classes.Operator operatorExportBill = new Winforms.Plugins.Shared.Classes.Operator
            {
                Name = "导出",
                Key = "ExcelExport",
                Icon = OperationIcon.ExcelExport,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    // The server builds the export first. A returned "false" means the period
                    // check failed and nothing is saved.
                    string fileName = this.GetExportDataSourceByServer();
                    if (!"false".Equals(fileName))
                    {
                        System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                        sfd.Filter = "导出Excel(*.xlsx)|*.xlsx";
                        // The default name is "缴费信息" followed by the current time formatted as
                        // yyyyMMddhhmmss.
                        sfd.FileName = "缴费信息" + DateTime.Now.ToString("yyyyMMddhhmmss");
                        if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            try
                            {
                                // The download runs on a started Task so the dialog thread is not
                                // held. Exceptions thrown inside the task body are stored on the
                                // Task instead of reaching the catch below, which only covers
                                // creating and starting it.
                                var task = new System.Threading.Tasks.Task(() =>
                                {
                                    if (string.IsNullOrWhiteSpace(fileName))
                                    {
                                        XtraMessage.Show("未能获取文件");
                                        return;
                                    }

                                    // The API host is read from HttpRuntime.Cache under the key
                                    // "ApiHost" and is expected to have been stored there
                                    // beforehand.
                                    var apiHost = System.Web.HttpRuntime.Cache.Get("ApiHost") as string;
                                    // Downloads the server-built file named fileName to the path
                                    // chosen in the save dialog.
                                    BriroVan.WebApiMethod.DownloadFile($"http://{apiHost}/Upload/DownloadExportDataFile?fileName={fileName}", sfd.FileName);

                                });
                                task.Start();
                            }
                            catch (Exception ex)
                            {
                                XtraMessage.Show(ex.Message);

                            }

                        }
                    }

                }
            };

            this.Operators.Add(operatorExportBill);
        }

        /// <summary>
        /// Subscribed to each RepeatPrintRemark dialog's OnAdded event. This is the only place the
        /// print remark is set.
        /// </summary>
        private void rpr_OnAdded(string remark)
        {
            strRepeatePrintRemark = remark;
        }

        /// <summary>
        /// 绑定控件
        /// </summary>
        private void BindList()
        {
            // Selecting the first village fires EditValueChanged. That runs
            // cboVillage_SelectedIndexChanged, which loads the buildings and cost periods for it.
            var listVillage = _foregiftInfoBusiness.Value.BindListVillage().ToList();

            this.cboVillage.Properties.DataSource = listVillage;
            if (listVillage.Count > 0)
            {
                this.cboVillage.EditValue = listVillage.First().ID;
            }

            //支付方式
            var listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Select(p => new DRAVOLIA.Fee.Model.DicItem() { ID = p.ID, Name = p.Name }).ToList();
            // The blank entry at index 0 carries Guid.Empty, so choosing it clears the
            // payment-method filter.
            listPaymentMode.Insert(0, new DicItem() { ID = Guid.Empty, Name = string.Empty });
            this.cmb_PaymentMode.Properties.Items.AddRange(listPaymentMode);
            // These texts must match the switch cases in GetDataSource and
            // GetExportDataSourceByServer character for character. Index 0, the blank entry, means
            // no channel filter.
            this.ccb_PaymentChannel.Properties.Items.Add("");
            this.ccb_PaymentChannel.Properties.Items.Add("线下收费");
            this.ccb_PaymentChannel.Properties.Items.Add("线上（社商云）");
            this.ccb_PaymentChannel.Properties.Items.Add("OCRM");
            this.ccb_PaymentChannel.Properties.Items.Add("EAS");
            this.ccb_PaymentChannel.Properties.Items.Add("线上缴费（App）");
            this.ccb_PaymentChannel.Properties.Items.Add("线上缴费（小程序）");
            this.ccb_PaymentChannel.SelectedIndex = 0;

        }


        /// <summary>
        /// Wired to the village editor's EditValueChanged in the designer. It resets the building
        /// and rebuilds the building list, then fills the start and end period combos from the same
        /// service for the selected village.
        /// </summary>
        private void cboVillage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so a building from the previously selected village is never kept as a
            // filter.
            this.cb_BuildingInfoList.EditValue = null;
            //查楼栋
            var objVillage = this.cboVillage.EditValue;
            if (objVillage != null)
            {
                // A blank entry with a null ID is put on top so the building filter can be
                // cleared.
                var listBuilding = houseInfoBusiness.Value.GetBuildingList((Guid)objVillage);
                listBuilding.Insert(0, new DicItem() { ID = null, Name = "" });
                this.cb_BuildingInfoList.Properties.DataSource = listBuilding;
            }


            //费用期间
            this.ccb_costperiod.Properties.Items.Clear();
            this.ccb_costperiod.Text = "";
            var village = this.cboVillage.EditValue;
            if (village != null)
            {
                List<Guid> listVid = new List<Guid>();
                listVid.Add((Guid)village);
                // A blank entry with a null ID is added first, so index 0 means no period is
                // chosen.
                this.ccb_costperiod.Properties.Items.Add(new DicItem() { ID = null, Name = "" });
                List<DicItem> buildingList = paymentSummaryBusiness.Value.GetCostPeriodByVillageIds(listVid);
                if (buildingList != null && buildingList.Count > 0)
                {
                    this.ccb_costperiod.Properties.Items.AddRange(buildingList.ToArray());
                    // When periods exist, index 1, the first period returned by the service, is
                    // preselected as the start period.
                    this.ccb_costperiod.SelectedIndex = 1;
                }
            }

            // The end-period list gets the same blank entry and periods, but nothing is
            // preselected. The periods are added whenever the service returns a list, even an
            // empty one.
            this.ccb_end_costperiod.Properties.Items.Clear();
            {
                this.ccb_end_costperiod.Text = "";
                var village2 = this.cboVillage.EditValue;
                if (village != null)
                {
                    List<Guid> listVid = new List<Guid>();
                    listVid.Add((Guid)village2);
                    this.ccb_end_costperiod.Properties.Items.Add(new DicItem() { ID = null, Name = "" });
                    List<DicItem> buildingList = paymentSummaryBusiness.Value.GetCostPeriodByVillageIds(listVid);
                    if (buildingList != null)
                    {
                        this.ccb_end_costperiod.Properties.Items.AddRange(buildingList.ToArray());
                    }
                }
            }
        }

        /// <summary>
        /// 处理键盘事件
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Forwards key handling unchanged to the base class.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
