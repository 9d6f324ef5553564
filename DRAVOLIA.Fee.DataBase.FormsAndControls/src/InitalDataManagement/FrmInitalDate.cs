/*
 * Lets the user pick a spreadsheet and post it to a web API that initializes one kind of data for
 * a village, then shows the server's reply. The tag given to the constructor does two jobs: on
 * Load it picks the window title and column-name set, and on upload it is sent as the _class query
 * value. The flag "history" widens the file filter and adds dealProcess=false to the request. The
 * caller sets VillageName, and the upload needs the "ApiHost" entry in HttpRuntime.Cache.
 */
using arvato.WebFrame.Infrastructure;
using arvato.WebFrame.Infrastructure.Unity;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.RemotingBusiness.DataBase;
using DevExpress.XtraEditors;
using CYLEREL.UI.Components;
using BriroVan;
using System;
using System.Data;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
namespace DRAVOLIA.Fee.DataBase.FormsAndControls.InitalDataManagement
{
    public partial class FrmInitalDate : BasePopForm
    {
        /// <summary>
        /// Public field the caller writes before upload; it is read only in the confirmation
        /// prompt, and if it is null the prompt shows an empty name.
        /// </summary>
        public string VillageName;
        /// <summary>
        /// Load is subscribed here, after InitializeComponent, so the tag-based title and columns
        /// are set when the form first shows, whichever constructor was used.
        /// </summary>
        public FrmInitalDate(string _tag)
        {
            InitializeComponent();

            tag = _tag;
            this.Load += new EventHandler(FrmInitalDate_Load);
        }

        public FrmInitalDate(string _tag, string villageId)
            : this(_tag)
        {
            _villageId = villageId;
        }

        /// <summary>
        /// Only the value "history" in _flag changes behaviour: the file filter and the upload URL.
        /// </summary>
        public FrmInitalDate(string _tag, string villageId, string _flag)
            : this(_tag)
        {
            flag = _flag;
            _villageId = villageId;
        }

        #region Fields

        /// <summary>
        /// tag
        /// </summary>
        private string tag = string.Empty;
        private string flag = string.Empty;
        /// <summary>
        /// 小区ID
        /// </summary>
        private string _villageId;
        private string[] CellName;
        private Lazy<IVillageBusiness> villageBusiness = ServiceFactory.GetLazyService<IVillageBusiness>();
        #endregion

        private void FrmInitalDate_Load(object sender, EventArgs e)
        {
            // Only tags "0" through "5" are handled; any other tag keeps the designer title
            // "FrmInitalDate" and leaves CellName null.
            switch (tag)
            {
                case "0":
                    this.Text = "初始化楼栋数据";
                    CellName = new string[] { "序号", "EAS楼栋编号", "楼层信息", "CRM建筑编号" };
                    break;
                case "1":
                    this.Text = "初始化房产数据";
                     CellName = new string[] { " 序号", "楼栋编码", "实测房号", "房间编码", "楼层", "收费面积", "房产状态", "收费起始日", "是否虚拟房产", "建筑编号", "房号", "所属楼层" };


                    break;
                case "2":
                    this.Text = "初始化押金数据";
                    CellName = new string[] { "序号", "楼栋编码", "房产编码", "房间号", "押金项目编码", "押金名称", "客户编码", "客户姓名", "费用所属期间", "押金余额	", "支付方式", "收款时间" };

                    break;
                case "3":
                    this.Text = "初始化预收数据";
                    CellName = new string[] { "序号", "项目编码", "社区全称", "楼栋编码", "单元", "房间编码", "客户编码", "预收项目代码", "预收项目名称", "预收款余额	", "对应收费项目编码", "对应收费项目名称", "计划冲抵开始日期", "计划冲抵结束日期", "冲抵次数", "每次冲抵金额", "收费面积", "收费单价", "收费期间", "年度应收金额" };


                    break;
                case "4":
                    this.Text = "初始化应收欠款数据";

                    CellName = new string[] { "序号", "项目编码", "社区全称", "楼栋编码", "单元	", "房间编码", "客户编码	", "收费项目代码	", "收费项目名称	", "周期开始	", "周期结束	", "应缴费日期", "费用所属期间", "应收金额", "应收违约金", "收费面积", "收费单价", "收费期间", "年度应收金额" };


                    break;
                case "5":
                    this.Text = "导入实收数据";


                    CellName = new string[] { "序号", "项目编码", "社区全称", "楼栋编码", "单元	", "房间编码", "客户编码	", "收费项目代码	", "收费项目名称	", "周期开始	", "周期结束	", "应缴费日期", "费用所属期间", "应收金额", "应收违约金", "收费面积", "收费单价", "收费期间", "年度应收金额" };
                    break;

            }
        }

        #region button event

        private void bt_SelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Excel(*.xlsx;*.xls)|*.xlsx;*.xls";
            // Excel files are the default; history mode also accepts zip and rar archives.
            if (flag == "history")
            {
                fileDialog.Filter = "压缩文件(*.zip;*.rar;*.xlsx;*.xls;)|*.zip;*.rar;*.xlsx;*.xls";
            }
            // The dialog result is not checked; on Cancel FileName is empty, so the check below
            // keeps any previously chosen path.
            fileDialog.ShowDialog();
            string _filePath = fileDialog.FileName;
            if (!string.IsNullOrWhiteSpace(_filePath))
            {
                this.tb_FileName.Text = _filePath;
            }
        }

        #region Upload

        /// <summary>
        /// 确定按钮点击时
        /// </summary>
        private void btn_upload_Click(object sender, EventArgs e)
        {
            MessageBoxButtons messButton = MessageBoxButtons.OKCancel;
            // Only OK proceeds to upload; Cancel leaves the form unchanged.
            if (MessageBox.Show(string.Format("当前选中的社区是【{0}】，请问是否继续?", VillageName), "提示",messButton) == DialogResult.OK)
            {
                var _filePath = tb_FileName.Text;
                if (string.IsNullOrWhiteSpace(_filePath.Trim()))
                {
                    XtraMessage.Show("请选择上传的文件！");
                }
                // A path that no longer exists on disk ends the click without a message or a
                // request.
                if (!File.Exists(_filePath))
                {
                    return;
                }
                if (string.IsNullOrWhiteSpace(tb_FileName.Text))
                {
                    XtraMessage.Show("请选择上传文件!");
                    return;
                }
                var log_u = AppLoginInfo.SysUser.LoginName;
                var pass_w = AppLoginInfo.SysUser.Password;
                // The host must already be in the process-wide HttpRuntime cache under "ApiHost";
                // the value is inserted as is, so it may include a port.
                var urlHost = System.Web.HttpRuntime.Cache.Get("ApiHost") as string;  //host
                var _url = string.Format("http://{0}/Upload/UploadFile?_villageId={1}&_class={2}", urlHost, _villageId, tag);
                if (flag == "history")//增量初始化
                {
                    // History mode sends the same request with dealProcess=false appended.
                    _url = string.Format("http://{0}/Upload/UploadFile?_villageId={1}&_class={2}&dealProcess={3}", urlHost, _villageId, tag, "false");
                }
                byte[] _content = BriroVan.WebApiMethod.UploadFile(_url, "POST", _filePath);
                // The response bytes are decoded as UTF-8 JSON, which is expected to carry
                // ResultCode, Message and Data.
                var ret_1 = JObject.Parse(Encoding.UTF8.GetString(_content));
                // A ResultCode of 500 raises KnownException with the server's Message. Any other
                // code falls through, and Data is shown in the read-only box.
                if (ret_1["ResultCode"].ToObject<int>() == 500)
                {
                    throw new KnownException(ret_1["Message"].ToObject<string>());
                }
                textBox1.Text =  ret_1["Data"].ToString();
            }
        }

        #endregion

        #endregion
        /// <summary>
        /// 快捷键ctrl+A可全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Modifiers must equal Control exactly, so Ctrl+Shift+A does not select all.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
            {
                ((TextBox)sender).SelectAll();
            }
        }

    }
}
