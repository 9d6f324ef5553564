/*
 * Pop-up form for confirming a receivable. The constructor loads the receivable's main record by
 * id and fills read-only boxes for the project, the owner and the amounts. If the status text is
 * not "已确认", it then adds a confirm operator; otherwise it shows the stored confirmation record.
 * Confirming needs an image attachment and a remark. It gets a bill number from the numbering
 * service, uploads the image under that number and only then saves the confirmation record. bilNo
 * and DataStr are shared state: the constructor or the confirm action sets them, and the download
 * button later sends them to fetch the image.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DRAVOLIA.Fee.Entity.Charges;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

using DRAVOLIA.Fee.Entity.DataBase;
using arvato.WebFrame.Infrastructure.Unity;
using CYLEREL.UI.Components;

using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using Newtonsoft.Json;
using System.IO;
using BriroVan;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.IBusiness.System;
using System.Text;

using DRAVOLIA.Fee.DataBase;
namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{ /// <summary>
  /// 应收费用确认
  /// </summary>
    public partial class ReceivableComfirm : CYLEREL.UI.Components.BasePopForm
    {

        /// <summary>
        /// 房间名称
        /// </summary>
        private string houseName = "";
        /// <summary>
        /// Set from main.HouseId in the constructor. It stays Guid.Empty when no receivable is
        /// found or the receivable has no house, and it is the key for the project name and owner
        /// lookups.
        /// </summary>
        System.Guid houseId = System.Guid.Empty;
        /// <summary>
        /// 数据接口
        /// </summary>
        private readonly Lazy<IHouseChargeItemInfoBusiness> _houseItemBusiness = ServiceFactory.GetLazyService<IHouseChargeItemInfoBusiness>();

        /// <summary>
        /// 数据接口
        /// </summary>
        private readonly Lazy<IReceivableMainBusiness> _mainBusiness = ServiceFactory.GetLazyService<IReceivableMainBusiness>();

        /// <summary>
        /// 数据接口
        /// </summary>
        private readonly Lazy<IReceivableAdjustmentInfoBusiness> _receivableAdjustInfoBusiness = ServiceFactory.GetLazyService<IReceivableAdjustmentInfoBusiness>();

        /// <summary>
        /// 房间信息接口
        /// </summary>
        private readonly Lazy<IHouseInfoBusiness> houseInfoBusiness = ServiceFactory.GetLazyService<IHouseInfoBusiness>();

        /// <summary>
        /// 楼栋信息信息接口
        /// </summary>
        private readonly Lazy<IBuildingInfoBusiness> buildingInfoBusiness = ServiceFactory.GetLazyService<IBuildingInfoBusiness>();

        /// <summary>
        /// 定金信息接口
        /// </summary>
        private readonly Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();
        /// <summary>
        /// 调整收费接口信息
        /// </summary>
        private readonly Lazy<IChargItemBusiness> _chargItemBusiness = ServiceFactory.GetLazyService<IChargItemBusiness>();

        /// <summary>
        /// 小区计费周期记录接口
        /// </summary>
        private readonly Lazy<IVillageCostPeriodBusiness> _villageCostPeriodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();

        /// <summary>
        /// 系统配置接口
        /// </summary>
        private readonly Lazy<ISysConfigBusiness> sysConfigBusiness = ServiceFactory.GetLazyService<ISysConfigBusiness>();
        /// <summary>
        /// 单号接口
        /// </summary>
        private readonly Lazy<IUDF_NOInfoBusiness> _udfNoInfoBusiness = ServiceFactory.GetLazyService<IUDF_NOInfoBusiness>();


        /// <summary>
        /// 确认附件接口
        /// </summary>
        private readonly Lazy<IReceiveFileBusiness> _receiveFileBusiness = ServiceFactory.GetLazyService<IReceiveFileBusiness>();
        /// <summary>
        /// 确认状态
        /// </summary>
        string isSure = "F";
        /// <summary>
        /// 应收主表实体
        /// </summary>
        private ReceivableMain main;

        /// <summary>
        /// 返回一个值用于判断是确认还是反确认
        /// </summary>
        private int Flag = 0;
        /// <summary>
        /// Bill number of the confirmation. The confirm or unconfirm action generates it, or it is
        /// loaded from the stored record when already confirmed; the upload and download requests
        /// both send it.
        /// </summary>
        string bilNo = string.Empty;
        /// <summary>
        /// Id of the receivable passed to the constructor; every confirmation record this form
        /// builds stores it as ReceiveID.
        /// </summary>
        System.Guid receivableId;
        /// <summary>
        /// 小区信息接口
        /// </summary>
        private readonly Lazy<IVillageBusiness> _villageBusiness = ServiceFactory.GetLazyService<IVillageBusiness>();

        /// <summary>
        /// 文件下载日期
        /// </summary>
        string DataStr = string.Empty;

        /// <summary>
        /// 小区编码
        /// </summary>
        string villageNo = string.Empty;

        /// <summary>
        /// Raised after the confirm or unconfirm handler finishes without an exception escaping.
        /// This includes runs where the upload or save failed and only a message was shown; it is
        /// not raised when a validation check stops the handler.
        /// </summary>
        public event HouseOperation.ButtonEventHandler OnAdjustmentCllick;

        /// <summary>
        /// Arrearage fills both the arrears box and the confirm amount box, so the confirmed amount
        /// starts equal to the outstanding arrears. If no receivable exists for Id, main stays
        /// null, the boxes stay empty and villageNo stays empty, so generated bill numbers use only
        /// the bare prefix.
        /// </summary>
        public ReceivableComfirm(string house, Guid Id, decimal Arrearage, decimal LateFeeArrearage,string _isSure)
        {
            InitializeComponent();
            this.main = this._mainBusiness.Value.GetDtoById(Id);
            houseName = house;
            isSure = _isSure;
            receivableId = Id;
            // Default date for download requests. For an already confirmed receivable it is
            // replaced by the stored record's creation date, since the download request sends this
            // date together with the bill number.
            this.DataStr = DateTime.Now.ToString("yyyyMMdd");
            //小区
            var villType = main == null ? null : this._villageBusiness.Value.GetDtoById(main.VillageId);

            // villageNo becomes the prefix of generated bill numbers; without a village it stays
            // empty.
            if (villType !=null)
            {
                villageNo = villType.VillageNo;
            }

            if (main != null)
            {
                this.houseId = main.HouseId ?? System.Guid.Empty;
                // GetVillageName returns a comma-separated string. The first part is assigned
                // first, and the following assignments replace it with the whole returned string,
                // so the box ends up showing every part.
                string[] houseProjectAndZoneAndBuild = this.GetVillageName(houseId).Split(',');
                this.txtHouse.Text = houseProjectAndZoneAndBuild[0];
                this.houseId = main.HouseId ?? System.Guid.Empty;
                this.txtHouse.Text = this.GetVillageName(houseId);
                this.txtHouse.Properties.ReadOnly = true;

                // The owner comes from the deposit business by house id; when no owner is found
                // the box is left empty.
                var owner = this._foregiftInfoBusiness.Value.GetOwnerBy(this.houseId);
                this.txtOwner.Text = owner == null ? "" : owner.OwnerName;
                this.txtOwner.Properties.ReadOnly = true;

                this.txtCostAmount.Text = main.Receivable.ToString();
                this.txtCostAmount.Properties.ReadOnly = true;
                this.txtQiKuai.Text = Arrearage.ToString();
                this.txtQiKuai.Properties.ReadOnly = true;

                this.txtSure.Text = Arrearage.ToString();
                this.txtSure.Properties.ReadOnly = true;

            }
            // Only the exact text "已确认" counts as confirmed; any other value, including null,
            // leads to the confirm operator being added.
            var isSureFlag = isSure == "已确认" ? "T" : "F";
            if (isSureFlag == "F")
            {
                InitOperations();
            }
            else
            {
                // For a confirmed receivable no operator is added. The stored record overrides the
                // amounts, file path, remark, bill number and date. Its .Value reads need
                // FinanceAmt, SureAmt and CreatedTime to be set, otherwise
                // InvalidOperationException is thrown.
                var receiveFile = this._receiveFileBusiness.Value.GetReceiveFileModelByReceiveId(Id);

                if (receiveFile!=null)
                {
                    this.tb_FileName.Text = receiveFile.FilePath;
                    this.rtbReason.Text = receiveFile.REM;
                    this.txtCostAmount.Text = receiveFile.FinanceAmt.Value.ToString();
                    // The arrears box and the confirm box both show the confirmed amount from the
                    // stored record.
                    this.txtQiKuai.Text = this.txtSure.Text = receiveFile.SureAmt.Value.ToString();
                    bilNo = receiveFile.BIL_NO;
                    DataStr = receiveFile.CreatedTime.Value.ToString("yyyyMMdd");
                }
            }
        }

        /// <summary>
        /// 初始化确认操作
        /// </summary>
        private void InitOperations()
        {
            // The operator's click handler does all the confirm work: validate, number, upload,
            // save, close and notify.
            this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
            {
                Name = "确认",
                Icon = null,
                SortIndex =0,
                Click = (sender, e) =>
                {
                    // The checks run in order, and each one stops the handler with a message at
                    // the first failure. The amount boxes are read-only, so their text comes from
                    // the constructor.
                    if (string.IsNullOrWhiteSpace(this.txtCostAmount.Text.Trim()))
                    {
                        XtraMessage.Show("应收金额不能为空!");
                        return;
                    }

                    if (string.IsNullOrWhiteSpace(this.txtSure.Text.Trim()))
                    {
                        XtraMessage.Show("应收确认金额不能为空!");
                        return;
                    }
                   

                    // The attachment box is read-only and is filled only by the file picker, so
                    // this check means no image was chosen.
                    if (string.IsNullOrWhiteSpace(this.tb_FileName.Text.Trim()) && string.IsNullOrWhiteSpace(this.tb_FileName.Text))
                    {
                        XtraMessage.Show("图片附件文件不能为空!");
                        return;
                    }


                    if (string.IsNullOrWhiteSpace(this.rtbReason.Text.Trim()) && string.IsNullOrWhiteSpace(this.rtbReason.Text))
                    {
                        XtraMessage.Show("确认备注不能为空!");
                        return;
                    }


                    try
                    {
                        string result = string.Empty;

                        // Bill number request: the pattern is villageNo plus "RQR", or "RQR" alone
                        // when there is no village number, with today's date as yyyyMMdd and a
                        // sequence length of 6. For example, village number "V01" gives the
                        // pattern "V01RQR".
                        UDF_NO udfnoModel = new UDF_NO();

                        if (!string.IsNullOrEmpty(villageNo))
                        {
                            udfnoModel.PAT = villageNo + "RQR";
                        }
                        else
                        {
                            udfnoModel.PAT = "RQR";
                        }
                        udfnoModel.PATDate = DateTime.Now.ToString("yyyyMMdd");
                        udfnoModel.LEN = 6;


                        var udfnoResult = _udfNoInfoBusiness.Value.GetUdfNo(udfnoModel);
                        // The service replies with JSON whose Data holds the number. On an empty
                        // reply bilNo keeps its previous value, which is the empty string on a
                        // fresh form.
                        if (!string.IsNullOrEmpty(udfnoResult))
                        {
                            ResultSp resultSp = JsonConvert.DeserializeObject<ResultSp>(udfnoResult);
                            bilNo = resultSp.Data;
                        }
                       

                        DRAVOLIA.Fee.Entity.Charges.ReceiveFile receiveFileModel = new  Entity.Charges.ReceiveFile();
                        receiveFileModel.VillageID = main.VillageId;
                        receiveFileModel.ReceiveID = receivableId;
                        // Convert.ToDecimal throws FormatException for non-numeric text; the outer
                        // catch wraps that in a new exception that leaves the handler.
                        receiveFileModel.SureAmt = Convert.ToDecimal(this.txtSure.Text.Trim());
                        receiveFileModel.FinanceAmt = Convert.ToDecimal(this.txtCostAmount.Text.Trim());
                        receiveFileModel.FilePath = this.tb_FileName.Text.Trim();
                        receiveFileModel.REM = this.rtbReason.Text.Trim();
                        receiveFileModel.BIL_NO = bilNo;
                        receiveFileModel.IsHuiZong = "F";
                        receiveFileModel.IsSure= "T";

                       

                        try
                        {
                            //新增图片上传到服务器
                            var extension = Path.GetExtension(this.tb_FileName.Text);
                           // The file at the chosen local path is posted to the upload endpoint on
                           // BasePopForm.Host, with bilNo and the file's extension in the query
                           // string. The same bill number and extension are later used for the
                           // download.
                           var responseBytes= WebApiMethod.UploadFile("http://" + CYLEREL.UI.Components.BasePopForm.Host + "/Upload/UploadPhotoFile?bilNo=" + bilNo+ "&IsNew=T&ObilNo=aa" + "&Extension=" + extension, "POST", this.tb_FileName.Text);
                             // The reply bytes are decoded as UTF-8 JSON, and only Data equal to
                             // "OK" counts as a successful upload.
                             result=Encoding.UTF8.GetString(responseBytes);
                            var results = JsonConvert.DeserializeObject<ResultSp>(result);
                            if (results.Data=="OK")
                            {
                                try
                                {


                                    // The record is saved only after the upload reported OK, so
                                    // every confirmation saved by this handler has an uploaded
                                    // image. A failed save only shows the error message.
                                    _receiveFileBusiness.Value.CreateReceiveFileModel(receiveFileModel);
                                    XtraMessage.Show("确认成功!");
                                    this.Close();
                                    DialogResult = DialogResult.OK;
                                }
                                catch (Exception ex)
                                {
                                    XtraMessage.Show("确认失败!" + ex.Message);
                                }
                            }
                            else
                            {
                                XtraMessage.Show("确认新增上传附件失败,失败原因!"+result+",附件图片过大");
                            }

                           
                            
                        }
                        catch (Exception ex)
                        {
                            // Any exception from the upload, the decoding or the save is caught
                            // here and shown. The handler then goes on to close the form and raise
                            // the event.
                            XtraMessage.Show("确认新增上传附件失败,失败原因!" + ex.Message+result + ",附件图片过大"+ex.Message+ex.Source+ex.StackTrace);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("确认失败" + ex);
                    }
                    // Reached after the inner catches, so the form closes and OnAdjustmentCllick
                    // fires both after a success and after an error that was only shown as a
                    // message.
                    this.Close();
                    if (OnAdjustmentCllick != null)
                    {
                        OnAdjustmentCllick();
                    }
                }
            });
        }
        /// <summary>
        /// 初始化反确认操作
        /// </summary>
        private void DesInitOperations()
        {
            // Unconfirm operator: it generates a bill number in the same way as confirm, then
            // saves a record with IsSure "F" through DesCreateReceiveFileModel without uploading a
            // file. Unlike confirm, it also stores the owner name.
            this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
            {
                Name = "反确认",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    try
                    {
                        UDF_NO udfnoModel = new UDF_NO();

                        if (!string.IsNullOrEmpty(villageNo))
                        {
                            udfnoModel.PAT = villageNo + "RQR";
                        }
                        else
                        {
                            udfnoModel.PAT = "RQR";
                        }
                        udfnoModel.PATDate = DateTime.Now.ToString("yyyyMMdd");
                        udfnoModel.LEN = 6;


                        var udfnoResult = _udfNoInfoBusiness.Value.GetUdfNo(udfnoModel);
                        if (!string.IsNullOrEmpty(udfnoResult))
                        {
                            ResultSp resultSp = JsonConvert.DeserializeObject<ResultSp>(udfnoResult);
                            bilNo = resultSp.Data;
                        }


                        DRAVOLIA.Fee.Entity.Charges.ReceiveFile receiveFileModel = new Entity.Charges.ReceiveFile();


                        receiveFileModel.VillageID = main.VillageId;
                        receiveFileModel.ReceiveID = receivableId;
                        // SureAmt is taken from the receivable amount box and FinanceAmt from the
                        // arrears box. Non-numeric text throws FormatException, which the outer
                        // catch wraps and rethrows.
                        receiveFileModel.SureAmt = Convert.ToDecimal(this.txtCostAmount.Text);
                        receiveFileModel.FilePath = this.tb_FileName.Text.Trim();
                        receiveFileModel.REM = this.rtbReason.Text.Trim();
                        receiveFileModel.BIL_NO = bilNo;
                        receiveFileModel.OwnerName = this.txtOwner.Text.Trim();
                        receiveFileModel.FinanceAmt = Convert.ToDecimal(this.txtQiKuai.Text);
                        receiveFileModel.IsHuiZong = "F";
                        receiveFileModel.IsSure ="F";

                        try
                        {
                            _receiveFileBusiness.Value.DesCreateReceiveFileModel(receiveFileModel);
                            XtraMessage.Show("反确认成功!");
                            this.Close();
                            DialogResult = DialogResult.OK;

                        }
                        catch (Exception ex)
                        {
                            XtraMessage.Show("反确认失败!" + ex.Message);
                        }

                    }
                    catch (Exception ex)
                    {
                        throw new Exception("反确认失败" + ex);
                    }
                    this.Close();
                    if (OnAdjustmentCllick != null)
                    {
                        OnAdjustmentCllick();
                    }
                }
            });
        }
        /// <summary>
        /// 根据房间ID获取小区楼栋和房间name by house id
        /// </summary>
        public string GetVillageName(System.Guid houseId)
        {
            // Delegates to the deposit business; the constructor expects a comma-separated result.
            return _foregiftInfoBusiness.Value.GetVillageName(houseId);
        }

        #region 页面出发事件
        /// <summary>
        /// key press the adjustment late charges
        /// </summary>
        private void txtAdjustLateFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Amount key filter: setting Handled to true rejects the key. Control characters
            // always pass. '.' is rejected when the text is blank or already has a dot, and '-' is
            // rejected when the text already has one. Any other non-digit is rejected. A digit is
            // rejected once two decimals exist: with text "12.34", typing '5' finds "34" after the
            // dot, length 2, so it is blocked.
            string text = ((TextEdit)sender).Text.Trim();
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar <= '\u001f')
                {
                    return;
                }

                if (e.KeyChar != '.' && e.KeyChar != '-')
                {
                    e.Handled = true;
                    return;
                }

                if (e.KeyChar == '.')
                {
                    if (text.IndexOf('.') > -1)
                    {
                        e.Handled = true;
                    }

                    if (string.IsNullOrWhiteSpace(text))
                    {
                        e.Handled = true;
                    }
                }

                if (e.KeyChar == '-' && text.IndexOf('-') > -1)
                {
                    e.Handled = true;
                    return;
                }
                return;
            }

            if (e.KeyChar <= '\u001f')
            {
                e.Handled = false;
            }
            else if (text.IndexOf('.') > -1 && text.Substring(text.IndexOf('.') + 1).Length >= 2)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// key press the adjusment value
        /// </summary>
        private void texAdjustmentValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rules as the late fee filter. For example, with text "-3.1", a second '-' is
            // rejected, '5' is accepted since only one decimal exists, and a letter is always
            // rejected.
            string text = ((TextEdit)sender).Text.Trim();
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar <= '\u001f')
                {
                    return;
                }

                if (e.KeyChar != '.' && e.KeyChar != '-')
                {
                    e.Handled = true;
                    return;
                }

                if (e.KeyChar == '.')
                {
                    if (text.IndexOf('.') > -1)
                    {
                        e.Handled = true;
                    }

                    if (string.IsNullOrWhiteSpace(text))
                    {
                        e.Handled = true;
                    }
                }

                if (e.KeyChar == '-' && text.IndexOf('-') > -1)
                {
                    e.Handled = true;
                    return;
                }
                return;
            }

            if (e.KeyChar <= '\u001f')
            {
                e.Handled = false;
            }
            else if (text.IndexOf('.') > -1 && text.Substring(text.IndexOf('.') + 1).Length >= 2)
            {
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// The dialog result is not checked. A cancel leaves FileName empty, so the current
        /// attachment path is kept. The filter allows jpg, jpeg, gif and png.
        /// </summary>
        private void bt_SelectFile_Click(object sender, EventArgs e)
        {

            OpenFileDialog file = new OpenFileDialog();
            //设置可选择的文件类型

            file.Filter = "图像文件(*.jpg;*.jpg;*.jpeg;*.gif;*.png)|*.jpg;*.jpeg;*.gif;*.png";
            file.ShowDialog();
            string fileName = file.FileName;//获取要选中的文件的绝对路径
            if (!string.IsNullOrWhiteSpace(fileName))
            {
                this.tb_FileName.Text = fileName;
            }
        }

        /// <summary>
        /// Requires an attachment path in the box. Its extension, bilNo and DataStr form the
        /// download request, and the image is written to the path chosen in the save dialog.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.tb_FileName.Text.Trim()))
            {
                XtraMessage.Show("附件不存在文件,请检查附件!");
                return;
            }

            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            //设置存储文件类型
            saveFileDialog.Filter = "图像文件(*.jpg;*.jpg;*.jpeg;*.gif;*.png)|*.jpg;*.jpeg;*.gif;*.png";
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;//获取要存储的文件的绝对路径
                var extension = Path.GetExtension(this.tb_FileName.Text);

                // The success message is shown once DownloadFile returns, without inspecting a
                // result.
                WebApiMethod.DownloadFile("http://" + CYLEREL.UI.Components.BasePopForm.Host + "/Upload/DownloadPhotoFile?bilNo=" + bilNo + "&Date=" + DataStr + "&Extension=" + extension, FileName);

                XtraMessage.Show("下载图片成功,路径:！" + FileName);
            }




        }
    }
}
