/*
 * Renders one or more RDLC local reports into in-memory page streams, then shows them in a print
 * preview and can print them to a named printer. Run and RunWithMergePrint build the LocalReport
 * objects and call Export, which fills m_streams through the CreateStream callback, and then
 * Print, which sets up the PrintDocument and the preview dialog. PrintPage reads each stream back
 * as a Metafile, one per page, using m_currentPageIndex and isPrewviewDialogOpen as state that
 * carries across passes. Dispose closes the page streams.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using arvato.WebFrame.Infrastructure.Util;

namespace CYLEREL.UI.Components
{
    public class Demo : IDisposable
    {
        private log4net.ILog logerror = log4net.LogManager.GetLogger("logerror");
        private string showName;
        public Demo()
        { }
        public Demo(string name)
        {
            this.showName = name;
        }
        public PaperSize PaperSize { get; set; }
        public Margins Margins { get; set; }
        private int m_currentPageIndex;
        private IList<Stream> m_streams;

        public string PrinterName { get; set; }

        public string Code { get; set; }
        #region 方案一
        /// <summary>
        /// Callback for LocalReport.Render that ignores its arguments and appends a new
        /// MemoryStream per call, so m_streams holds pages in render order across every report.
        /// </summary>
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }
        /// <summary>
        /// Starts a fresh stream list and renders each report in turn, so pages of later reports
        /// follow earlier ones; render warnings are discarded.
        /// </summary>
        private void Export(List<LocalReport> reportList)
        {
            EMFDeviceInfo emfInfo = new EMFDeviceInfo(this.Code);
            string emf = emfInfo.DeviceInfoString;

            m_streams = new List<Stream>();
            Warning[] warnings;
            foreach (LocalReport report in reportList)
            {
                report.Render("Image", emf, CreateStream, out warnings);
            }
        }

        // Handler for PrintPageEvents
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Returns before drawing anything while Print has not created the preview dialog.
            if (dialog == null)
            {
                return;
            }
            logerror.Info("62");
            // Rewinding lets Metafile read from the start even when the same page is drawn again
            // on a later pass.
            Stream stream = m_streams[m_currentPageIndex];
            stream.Position = 0;
            logerror.Info("63");
            Metafile pageImage = new Metafile(stream);
            logerror.Info("64");
            // Scales the page to the full page bounds, ignoring Margins.
            ev.Graphics.DrawImage(pageImage, ev.PageBounds);
            logerror.Info("65");
            m_currentPageIndex++;
            logerror.Info("66");
            // For example, with 3 streams the index becomes 3 after the third page, so
            // HasMorePages is false.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
            logerror.Info("67");
            // Ends a pass over all pages. The first pass only sets the flag, while any later pass
            // invokes the print callback and closes the dialog; the index resets so the next pass
            // starts at page one.
            if (m_currentPageIndex == m_streams.Count)
            {
                if (isPrewviewDialogOpen)
                {
                    if (_printHandler != null)
                    {
                        _printHandler.Invoke(sender, new PrintEventArgs() { Cancel = false });
                    }
                    dialog.Close();
                }
                isPrewviewDialogOpen = true;
                m_currentPageIndex = 0;
            }
            logerror.Info("68");
        }
        /// <summary>
        /// Callback invoked at the end of a pass after the first; it may be null.
        /// </summary>
        private PrintEventHandler _printHandler;
        /// <summary>
        /// False until one full pass over the pages has finished.
        /// </summary>
        private bool isPrewviewDialogOpen = false;
        private PrintPreviewDialog dialog;
        /// <summary>
        /// Stores the callback and resets the pass flag, then returns without showing anything if
        /// Export produced no pages.
        /// </summary>
        private void Print(PrintEventHandler printHandler)
        {
            _printHandler = printHandler;
            isPrewviewDialogOpen = false;
            if (m_streams == null || m_streams.Count == 0)
                return;
            PrintDocument printDoc = new PrintDocument();
            printDoc.PrinterSettings.PrinterName = PrinterName;
            printDoc.PrinterSettings.DefaultPageSettings.PaperSize = PaperSize;
            // Paper size goes to both the printer defaults and the document defaults.
            printDoc.DefaultPageSettings.PaperSize = PaperSize;
            printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
            // An invalid printer name only writes a console message; no preview is shown.
            if (!printDoc.PrinterSettings.IsValid)
            {
                System.Console.WriteLine(string.Format("Can't find printer \"{0}\".", PrinterName));
                return;
            }
        
            dialog = new PrintPreviewDialog();
            dialog.AutoScrollMargin = new Size(0, 0);
            dialog.AutoScrollMinSize = new Size(0, 0);
            dialog.ClientSize = new Size(400, 300);
            dialog.Enabled = true;
            logerror.Info("0");
            if (!string.IsNullOrEmpty(this.showName))
            {
                // For example, "Order (?pageNum)" with 3 pages becomes "Order (3)".
                dialog.Text = this.showName.Replace("?pageNum", m_streams.Count.ToString());
            }
            
            dialog.Icon = System.Drawing.Icon.ExtractAssociatedIcon(DirectoryUtils.RootDirectory() + "/Resources/icon.ico");
            dialog.Name = "printPreviewDialog1";
            dialog.Visible = false;
            logerror.Info("1");
            // Resets the page index when the preview opens, so rendering starts at page one.
            dialog.Shown += new System.EventHandler(dialog_Shown);
            logerror.Info("2");
            dialog.Document = printDoc;
            logerror.Info("3");

            logerror.Info("4");
            // Blocks until the dialog closes; the document is sent to the printer only on an OK
            // result.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                printDoc.Print();
            }
            logerror.Info("5");
        }
        protected void dialog_Shown(object sender, System.EventArgs e)
        {
            this.m_currentPageIndex = 0;
        }
        #endregion

        /// <summary>
        /// Builds a single report in which each data entry becomes a data source named by its key,
        /// then exports and prints it.
        /// </summary>
        public void Run(string path, Dictionary<string, object> data, ReportParameter[] reportParameter, PrintEventHandler printHandler = null)
        {
            List<LocalReport> reportList = new List<LocalReport>();
            LocalReport report = new LocalReport();
            report.ReportPath = path;
            report.SetParameters(reportParameter);
            foreach (KeyValuePair<string, object> item in data)
            {
                report.DataSources.Add(new ReportDataSource(item.Key, item.Value));
            }
            reportList.Add(report);
            Export(reportList);
            Print(printHandler);
        }

        //merge
        public void RunWithMergePrint(string path, List<PrintParameter> PrintParameters)
        {
            List<LocalReport> reportList = new List<LocalReport>();
            // Merged callback that calls every non-null per-item handler once, with null
            // arguments.
            PrintEventHandler printHandler = new PrintEventHandler((a1, a2) =>
            {
                foreach (var item in PrintParameters.Select(x => x.printHandler))
                {
                    if (item != null)
                    {
                        item.Invoke(null, null);
                    }
                }
            });
            // Each parameter set becomes its own report from the same path, and their pages are
            // concatenated in list order.
            foreach (PrintParameter item in PrintParameters)
            {
                LocalReport report = new LocalReport();
                report.ReportPath = path;
                report.SetParameters(item.reportParameter);

                foreach (KeyValuePair<string, object> a in item.data)
                {
                    report.DataSources.Add(new ReportDataSource(a.Key, a.Value));
                }
                reportList.Add(report);
            }

            Export(reportList);
            Print(printHandler);
        }
        /// <summary>
        /// Nulls the list after closing the streams, so a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (m_streams != null)
            {
                foreach (Stream stream in m_streams)
                    stream.Close();
                m_streams = null;
            }
        }
    }
}
