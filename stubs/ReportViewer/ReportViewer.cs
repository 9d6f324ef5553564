// Stand-in for Microsoft.Reporting.WinForms (not available): a viewer that shows a report's parameters and data sources in grids and prints or exports them, written from this project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ZoomMode { Percent, FullPage, PageWidth }

    public delegate void ReportPrintEventHandler(object sender, ReportPrintEventArgs e);

    public class ReportPrintEventArgs : CancelEventArgs
    {
        public ReportPrintEventArgs(PrinterSettings printerSettings)
        {
            PrinterSettings = printerSettings;
        }

        public PrinterSettings PrinterSettings { get; }
    }

    /// <summary>
    /// Shows the local report plainly: its parameters above one grid per data source, with
    /// Print (raises PrintingBegin, then prints the text layout) and Export (CSV).
    /// </summary>
    public class ReportViewer : UserControl
    {
        private readonly Label parameters = new Label { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(4) };
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public ReportViewer()
        {
            var bar = new ToolStrip { Dock = DockStyle.Top };
            bar.Items.Add("打印", null, (s, e) => Print());
            bar.Items.Add("导出", null, (s, e) => Export());
            Controls.Add(tabs);
            Controls.Add(parameters);
            Controls.Add(bar);
        }

        public LocalReport LocalReport { get; } = new LocalReport();
        /// <summary>
        /// This stub only stores ZoomMode and nothing on screen changes, whereas the ReportViewer
        /// control zooms its rendered page by it.
        /// </summary>
        public ZoomMode ZoomMode { get; set; }
        public PrinterSettings PrinterSettings { get; set; } = new PrinterSettings();

        public event ReportPrintEventHandler PrintingBegin;

        /// <summary>
        /// Here the label and grids are filled at once from the parameters and data sources. The
        /// ReportViewer control instead processes and renders the RDLC layout of ReportPath, which
        /// this stub does not render.
        /// </summary>
        public void RefreshReport()
        {
            parameters.Text = string.Join(Environment.NewLine, LocalReport.ToLines().Skip(1).Take(LocalReport.Parameters.Count));
            tabs.TabPages.Clear();
            foreach (var source in LocalReport.DataSources)
            {
                var page = new TabPage(source.Name);
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = source.Value, ReadOnly = true, AllowUserToAddRows = false });
                tabs.TabPages.Add(page);
            }
        }

        /// <summary>Prints the report's text layout on the printer of PrinterSettings unless a PrintingBegin handler cancels.</summary>
        public void Print()
        {
            var args = new ReportPrintEventArgs(PrinterSettings);
            PrintingBegin?.Invoke(this, args);
            if (args.Cancel) return;
            var doc = new PrintDocument { PrinterSettings = PrinterSettings };
            doc.DefaultPageSettings.PaperSize = PrinterSettings.DefaultPageSettings.PaperSize;
            var pages = PlainPages.Split(LocalReport.ToLines(), doc.DefaultPageSettings.Bounds.Height - doc.DefaultPageSettings.Margins.Top - doc.DefaultPageSettings.Margins.Bottom, PlainPages.LineHeight);
            int current = 0;
            doc.PrintPage += (s, e) =>
            {
                for (int i = 0; i < pages[current].Count; i++)
                    e.Graphics.DrawString(pages[current][i], PlainPages.Font, Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + i * PlainPages.LineHeight);
                e.HasMorePages = ++current < pages.Count;
            };
            doc.Print();
        }

        /// <summary>Saves the parameters and data sources as CSV.</summary>
        public void Export()
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                var sb = new StringBuilder();
                foreach (var p in LocalReport.Parameters) sb.AppendLine(Csv(new[] { p.Name }.Concat(p.Values.Cast<string>())));
                foreach (var source in LocalReport.DataSources)
                {
                    sb.AppendLine(Csv(new[] { source.Name }));
                    foreach (var row in LocalReport.Table(source)) sb.AppendLine(Csv(row));
                }
                File.WriteAllText(dialog.FileName, sb.ToString(), Encoding.UTF8);
            }
        }

        private static string Csv(System.Collections.Generic.IEnumerable<string> cells)
        {
            return string.Join(",", cells.Select(c => "\"" + (c ?? "").Replace("\"", "\"\"") + "\""));
        }
    }
}
