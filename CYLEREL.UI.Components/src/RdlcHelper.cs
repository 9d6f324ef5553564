/*
 * Prints RDLC report templates. Each public entry point first resolves a display title with
 * GetRdlcName and downloads a fresh copy of the template with DownloadRdlc, then picks a path by
 * template code. Codes in TemplateCodes go to the Demo printer with the chosen printer, paper and
 * margins. Other codes load a FormRdlc preview window whose report viewer gets the parameters and
 * data sources. OpenRdlcTemplet asks for settings through a PrintSetting dialog and returns them,
 * so a caller can pass that PrintSettingRet to OpenRdlcTempletSetted to print again without the
 * dialog.
 */
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.System;
using Microsoft.Reporting.WinForms;
using BriroVan.CustomControl;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using arvato.WebFrame.Infrastructure.Util;
using System.Data.SqlClient;
using BriroVan.IO;
using BriroVan;
using System.Windows.Forms;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using arvato.WebFrame.Infrastructure;
using arvato.WebFrame.Infrastructure.Unity;
using System.Web;
namespace CYLEREL.UI.Components
{
    /// <summary>
    /// RDLC打印帮助类
    /// </summary>
    public static class RdlcHelper
    {
        /// <summary>
        /// Template codes printed directly through Demo, tested after trimming. Any other code goes
        /// to the FormRdlc preview, except in the merge entry point, which throws for it.
        /// </summary>
        private static List<string> TemplateCodes = new List<string>() { "BillNotice", "Receipt", "TempCharge", "Foregift", "Prepayment", "BankCollection", "FTBillNotice" };
        /// <summary>
        /// Returns the settings chosen in the PrintSetting dialog, or null if its
        /// AfterPrintSettingClick handler does not run before ShowDialog returns, because
        /// printSettingRet is only assigned inside that handler.
        /// </summary>
        public static PrintSettingRet OpenRdlcTemplet(
            string templetCode,
            string outorgid,
            Dictionary<string, object> data,
            ReportParameter[] reportParameter,
            ReportPrintEventHandler printHandler = null)
        {
            PrintSettingRet printSettingRet = null;
            //文件路径
            var rdlcName = GetRdlcName(templetCode);
            // The template is downloaded before the dialog opens, so a new file is fetched even if
            // no printing follows.
            var path = DownloadRdlc(templetCode, outorgid);
            // Only this test trims the code, while GetRdlcName matches exactly. A code such as
            // "Receipt " therefore takes the Demo branch with an empty dialog title.
            if (TemplateCodes.Contains(templetCode.Trim()))
            {
                //如果是通知单则使用Demo进行打印
                var form1 = new PrintSetting(rdlcName, templetCode);
                // The handler runs while the modal dialog is open, so printing happens, and the
                // captured printSettingRet is filled, before ShowDialog returns and the method
                // returns it.
                form1.AfterPrintSettingClick += (printer, paperSize, margins) =>
                {
                    printSettingRet = new PrintSettingRet();
                    printSettingRet.margins = margins;
                    printSettingRet.paperSize = paperSize;
                    printSettingRet.printer = printer;
                    using (var demo = new Demo())
                    {
                        demo.PrinterName = printer;
                        demo.PaperSize = paperSize;
                        demo.Code = templetCode;
                        demo.Margins = margins;
                        // printHandler is adapted to a PrintEventHandler whose own sender and
                        // arguments are dropped; printHandler is invoked with null for both.
                        demo.Run(path, data, reportParameter, printHandler != null ? new PrintEventHandler((a1, a2) => printHandler(null, null)) : null);
                    }
                };
                form1.ShowDialog();
                return printSettingRet;
            }
            else
            {
                //其他打印类型则直接使用预览窗体进行打印
                var form1 = new PrintSetting(rdlcName, templetCode);
                form1.AfterPrintSettingClick += (printer, paperSize, margins) =>
                {
                    printSettingRet = new PrintSettingRet();
                    printSettingRet.margins = margins;
                    printSettingRet.paperSize = paperSize;
                    printSettingRet.printer = printer;
                    FormRdlc form = new FormRdlc();
                    if (printHandler != null)
                    {
                        // Attached before ShowDialog, so the caller's handler sees any
                        // PrintingBegin raised while the preview is open.
                        form.PrintingBegin += printHandler;
                    }
                    form.Text = rdlcName + "-预览";
                    form.reportViewer1.LocalReport.ReportPath = path;
                    form.reportViewer1.LocalReport.SetParameters(reportParameter);
                    // Each dictionary key becomes the report dataset name and its value the rows
                    // bound to it, so keys must match the dataset names defined in the template.
                    foreach (var item in data)
                    {
                        form.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource(item.Key, item.Value));
                    }
                    form.reportViewer1.ZoomMode = ZoomMode.FullPage;
                    // Only printer and paper size reach the viewer; the chosen margins are used
                    // only by the Demo branch.
                    form.reportViewer1.PrinterSettings.PrinterName = printer;
                    form.reportViewer1.PrinterSettings.DefaultPageSettings.PaperSize = paperSize;
                    form.reportViewer1.RefreshReport();
                    form.ShowDialog();
                };
                form1.ShowDialog();
                return printSettingRet;
            }
        }
        /// <summary>
        /// 打印RDLC模板
        /// </summary>
        /// <param name="templetCode">模板CODE</param>
        /// <param name="data">数据源(ReportDataSource)</param>
        /// <param name="reportParameter">字段参数(ReportParameter)</param>
        public static void OpenRdlcTempletSetted(
            string templetCode,
            string outorgid,
            Dictionary<string, object> data,
            ReportParameter[] reportParameter,
            PrintSettingRet printSettingRet,
            ReportPrintEventHandler printHandler = null,
            string PrintM = null)
        {
            //文件路径
            var rdlcName = GetRdlcName(templetCode);
            // Skips the settings dialog and reuses a PrintSettingRet from an earlier
            // OpenRdlcTemplet call, but still downloads the template again. printSettingRet must
            // be non-null, because both branches read its properties.
            var path = DownloadRdlc(templetCode, outorgid);
            if (TemplateCodes.Contains(templetCode.Trim()))
            {
                //如果是通知单则使用Demo进行打印
                using (var demo = new Demo())
                {
                    demo.PrinterName = printSettingRet.printer;
                    demo.PaperSize = printSettingRet.paperSize;
                    demo.Code = templetCode;
                    demo.Margins = printSettingRet.margins;
                    demo.Run(path, data, reportParameter, printHandler != null ? new PrintEventHandler((a1, a2) => printHandler(null, null)) : null);
                }
            }
            else
            {
                //其他打印类型则直接使用预览窗体进行打印
                FormRdlc form = new FormRdlc();
                if (printHandler != null)
                {
                    form.PrintingBegin += printHandler;
                }
                form.Text = rdlcName + "-预览";
                // When PrintM is given it is appended to the preview title, e.g. a PrintM of "2"
                // gives the template title followed by "-预览-2".
                if (PrintM != null)
                {
                    form.Text = form.Text + "-" + PrintM;
                }
                form.reportViewer1.LocalReport.ReportPath = path;
                form.reportViewer1.LocalReport.SetParameters(reportParameter);
                foreach (var item in data)
                {
                    form.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource(item.Key, item.Value));
                }
                form.reportViewer1.ZoomMode = ZoomMode.FullPage;
                form.reportViewer1.PrinterSettings.PrinterName = printSettingRet.printer;
                form.reportViewer1.PrinterSettings.DefaultPageSettings.PaperSize = printSettingRet.paperSize;
                form.reportViewer1.RefreshReport();
                form.ShowDialog();
            }
        }
        /// <summary>
        /// 合并打印RDLC模板
        /// </summary>
        /// <param name="templetCode">模板CODE</param>
        /// <param name="printParameters">打印参数</param>
        public static void OpenRdlcTempletWithMergePrint(
            string templetCode,
            string outorgid,
            List<PrintParameter> printParameters,
            string showName)
        {
            //文件路径
            var rdlcName = GetRdlcName(templetCode);
            // Merge printing shows one settings dialog. It then passes the whole printParameters
            // list, each entry with its own data and parameters, to Demo.RunWithMergePrint, with
            // showName given to the Demo constructor.
            var path = DownloadRdlc(templetCode, outorgid);
            PrintSettingRet printSettingRet = null;
            if (TemplateCodes.Contains(templetCode.Trim()))
            {
                //如果是通知单则使用Demo进行打印
                var form1 = new PrintSetting(rdlcName, templetCode);
                form1.AfterPrintSettingClick += (printer, paperSize, margins) =>
                {
                    printSettingRet = new PrintSettingRet();
                    printSettingRet.margins = margins;
                    printSettingRet.paperSize = paperSize;
                    printSettingRet.printer = printer;
                    using (var demo = new Demo(showName))
                    {
                        demo.PrinterName = printer;
                        demo.PaperSize = paperSize;
                        demo.Code = templetCode;
                        demo.Margins = margins;
                        demo.RunWithMergePrint(path, printParameters);
                    }
                };
                form1.ShowDialog();
            }
            else
            {
                // Merge printing is only wired for TemplateCodes, so other codes fail before any
                // dialog opens, though after the template download.
                throw new Exception("不支持打印类型");
            }
        }

        #region 私有方法
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="rdlcName">名称</param>
        /// <param name="orgid">机构ID</param>
        /// <returns></returns>
        public static string DownloadRdlc(string rdlcName, string orgid)
        {

            // Resolved per call from the service factory; it supplies the template URL for the
            // organisation and code.
            IPrintInfoBusiness printInfoBusiness = ServiceFactory.GetService<IPrintInfoBusiness>();

            // A timestamp suffix gives each download its own file, e.g. Receipt_ followed by 14
            // digits in yyyyMMddhhmmss form and .rdlc. Downloads of one code within the same
            // second share a name.
            string fileName = $"{rdlcName}_{DateTime.Now.ToString("yyyyMMddhhmmss")}.rdlc";
            //下载文件
            string folder =$"{DirectoryUtils.RootDirectory()}\\RdlcTemplet\\";
            // Creates the RdlcTemplet folder under the application root when absent, so the
            // download has a target.
            IOUtility.EnsureDirectoryExists(folder);
            string curPath = $"{folder}{fileName}";
            var loginName = AppLoginInfo.SysUser.LoginName;
            var password = AppLoginInfo.SysUser.Password;
            // The API host comes from the ASP.NET runtime cache under the key "ApiHost"; if that
            // key is missing, the host part of the download URL is empty.
            var apiHost = HttpRuntime.Cache.Get("ApiHost") as string;
            //获取http请求
            var url = printInfoBusiness.GetUrl(orgid, rdlcName);
            //执行下载任务
            WebApiMethod.DownloadFile($"http://{apiHost}/Upload/DownloadRdlcFileFromSever?rdlcurl={url}", curPath);
            // Returns the local path of the downloaded file, which the print methods use as the
            // report path.
            return curPath;
        }
        /// <summary>
        /// 从模板代码获取模板名称
        /// </summary>
        /// <returns></returns>
        public static string GetRdlcName(string templetCode)
        {
            // Maps a template code to its display title with an exact, case-sensitive match.
            // BillNotice and FTBillNotice share a title, and ArrearageSummay is titled but not in
            // TemplateCodes, so it uses the preview path. Unknown codes get an empty string.
            switch (templetCode)
            {
                case "BillNotice":
                    return "费用催缴通知单";
                case "Receipt":
                    return "收费收据";
                case "Prepayment":
                    return "预收款单";
                case "BankCollection":
                    return "银行委托收款单";
                case "FTBillNotice":
                    return "费用催缴通知单";
                case "ArrearageSummay":
                    return "欠费报表";
                case "TempCharge":
                    return "临时收款单";
                case "Foregift":
                    return "押金收款单";
            }
            return string.Empty;
        }
        #endregion
    }

    /// <summary>
    /// 打印设置返回值
    /// </summary>
    public class PrintSettingRet
    {
        /// <summary>
        /// 打印机
        /// </summary>
        public string printer { get; set; }
        /// <summary>
        /// 纸张
        /// </summary>
        public PaperSize paperSize { get; set; }
        /// <summary>
        /// 边距
        /// </summary>
        public Margins margins { get; set; }
    }
    /// <summary>
    /// 打印RDLC参数类
    /// </summary>
    public class PrintParameter
    {
        /// <summary>
        /// 数据
        /// </summary>
        public Dictionary<string, object> data { get; set; }
        /// <summary>
        /// 字段
        /// </summary>
        public ReportParameter[] reportParameter { get; set; }
        /// <summary>
        /// 事件
        /// </summary>
        public ReportPrintEventHandler printHandler { get; set; }
    }
}
